namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description module.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabHeaderElementDescriptionModule
    {
        /// <summary>
        /// Registers all types for this module.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // This also pulls in WebDragService through the element's EnsureMetadata.
            WebTabHeaderElementDescriptionMetadata.Register(context);
        }
    }
}
