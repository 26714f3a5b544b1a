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
            // This module registers the pane itself; its metadata also registers WebContentPane,
            // the element type of Panes.
            WebTabGroupPaneDescriptionMetadata.Register(context);
        }
    }
}
