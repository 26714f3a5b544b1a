using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A helper class for registering module items for the PivotDateDimension module.
    /// </summary>
    [DontObfuscate]
    public class WebPivotDateDimensionDescriptionModule
    {
        /// <summary>
        /// Register descriptions for the PivotDateDimension module items.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This module registers only the date dimension, and its dependents are brought in by
            // EnsureMetadata.
            WebPivotDateDimensionDescriptionMetadata.Register(context);
        }
    }
}
