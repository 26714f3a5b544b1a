namespace Infragistics.Win.Description
{
    /// <summary>
    /// A description module.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebSwitchDescriptionModule
    {
        /// <summary>
        /// Registers all types for this module.
        /// </summary>
        /// <param name="context">The type description context in which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The base module is registered before Switch so the inherited types already exist in
            // the context.
            WebCheckboxBaseDescriptionModule.Register(context);
            WebSwitchDescriptionMetadata.Register(context);
        }
    }
}
