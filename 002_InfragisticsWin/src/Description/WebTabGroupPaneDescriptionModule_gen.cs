namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description module.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabGroupPaneDescriptionModule
    {
        /// <summary>
        /// Registers all types for this module.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // This module registers only the pane itself and no base or content pane modules.
            WebTabGroupPaneDescriptionMetadata.Register(context);
        }
    }
}
