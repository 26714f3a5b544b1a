namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebSwitch
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebSwitchDescription : WebCheckboxBaseDescription
    {
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebSwitch"</value>
        public override string Type
        {
            get
            {
                // Must stay equal to the key under which WebSwitchDescriptionMetadata registers
                // its constructor and metadata.
                return "WebSwitch";
            }
        }
    }
}
