namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebTabPanel
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabPanelDescription : Description
    {
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebTabPanel"</value>
        public override string Type
        {
            get
            {
                // This type declares no properties; only tag and import metadata describe it.
                return "WebTabPanel";
            }
        }
    }
}
