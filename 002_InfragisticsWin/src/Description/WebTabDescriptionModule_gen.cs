namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description module.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabDescriptionModule
    {
        /// <summary>
        /// Registers all types for this module.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Registers the tab without its event args, which WebTabsDescriptionMetadata
            // registers.
            WebTabDescriptionMetadata.Register(context);
        }
    }
}
