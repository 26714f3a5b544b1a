// Stand-in for the chart engine's TypeDescriptionContext: the registry of description factories and property metadata by type name.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class TypeDescriptionContext
    {
        private readonly HashSet<Dictionary<string, string>> _seen = new HashSet<Dictionary<string, string>>();
        private readonly Dictionary<string, Dictionary<string, string>> _metadata = new Dictionary<string, Dictionary<string, string>>();
        private readonly Dictionary<string, Func<Description>> _constructors = new Dictionary<string, Func<Description>>();

        public bool HasMetadata(Dictionary<string, string> metadata)
        {
            return metadata != null && _seen.Contains(metadata);
        }

        public void MarkSeen(Dictionary<string, string> metadata)
        {
            if (metadata != null)
            {
                _seen.Add(metadata);
            }
        }

        public void Register(string typeName, Dictionary<string, string> metadata)
        {
            _metadata[typeName] = metadata;
        }

        public void RegisterDescriptionConstructor(string typeName, Func<Description> constructor)
        {
            _constructors[typeName] = constructor;
        }

        public bool IsRegistered(string typeName)
        {
            return _metadata.ContainsKey(typeName) || _constructors.ContainsKey(typeName);
        }

        public Dictionary<string, string> GetMetadata(string typeName)
        {
            Dictionary<string, string> metadata;
            _metadata.TryGetValue(typeName, out metadata);
            return metadata;
        }

        public Description CreateDescription(string typeName)
        {
            Func<Description> constructor;
            if (_constructors.TryGetValue(typeName, out constructor))
            {
                return constructor();
            }

            return null;
        }
    }
}
