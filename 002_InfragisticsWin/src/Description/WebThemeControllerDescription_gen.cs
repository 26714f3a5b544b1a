namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebThemeController
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebThemeControllerDescription : Description
    {
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebThemeController"</value>
        public override string Type
        {
            get
            {
                // No properties; only the name and import are registered.
                return "WebThemeController";
            }
        }
    }
}
