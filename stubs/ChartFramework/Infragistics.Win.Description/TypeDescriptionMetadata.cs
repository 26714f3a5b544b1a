// Stand-in for the chart engine's TypeDescriptionMetadata: the metadata of one description property, with its per-platform transform names.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class TypeDescriptionMetadata
    {
        private readonly Dictionary<TypeDescriptionPlatform, string> _transformNames = new Dictionary<TypeDescriptionPlatform, string>();

        public void SetTransformName(TypeDescriptionPlatform platform, string transformName)
        {
            _transformNames[platform] = transformName;
        }

        public string GetTransformName(TypeDescriptionPlatform platform)
        {
            string name;
            if (_transformNames.TryGetValue(platform, out name))
            {
                return name;
            }

            return null;
        }
    }
}
