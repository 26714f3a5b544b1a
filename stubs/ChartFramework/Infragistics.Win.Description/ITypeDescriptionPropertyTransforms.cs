// Stand-in for the chart engine's transform of description property values per platform.
using System;

namespace Infragistics.Win.Description
{
    internal interface ITypeDescriptionPropertyTransforms
    {
        object Transform(TypeDescriptionPlatform platform, object propertyValue, DescriptionTreeAction action);
    }
}
