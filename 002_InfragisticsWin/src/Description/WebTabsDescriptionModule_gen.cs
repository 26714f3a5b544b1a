namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description module.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabsDescriptionModule
    {
        /// <summary>
        /// Registers all types for this module.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The tab and panel modules are registered before the container that holds them.
            WebTabDescriptionModule.Register(context);
            WebTabPanelDescriptionModule.Register(context);
            WebTabsDescriptionMetadata.Register(context);
        }
    }
}
