using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// A helper class for registering module items for the PivotDataSelector module.
    /// </summary>
    [DontObfuscate]
    public class WebPivotDataSelectorDescriptionModule
    {
        /// <summary>
        /// Register descriptions for the PivotDataSelector module items.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // The pivot grid module is registered first, so the grid types are already present
            // when the selector registers.
            Win.Description.WebPivotGridDescriptionModule.Register(context);
            WebPivotDataSelectorDescriptionMetadata.Register(context);
        }
    }
}
