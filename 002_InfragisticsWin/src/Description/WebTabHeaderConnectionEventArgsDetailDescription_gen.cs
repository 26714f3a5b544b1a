/*
 * Pairs a WebContentPaneDescription with a WebTabHeaderElementDescription as the detail of a tab
 * header connection event, typed "WebTabHeaderConnectionEventArgsDetail". Pane and Element are set
 * independently, and each setter stores its reference and then passes its own property name to
 * MarkDirty.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebTabHeaderConnectionEventArgsDetail
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabHeaderConnectionEventArgsDetailDescription : Description
    {
        /// <summary>
        /// Both fields hold references to other description objects, so edits made on those objects
        /// do not reach this object's MarkDirty calls.
        /// </summary>
        private WebContentPaneDescription _pane;
        private WebTabHeaderElementDescription _element;
        
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebTabHeaderConnectionEventArgsDetail"</value>
        public override string Type
        {
            get
            {
                return "WebTabHeaderConnectionEventArgsDetail";
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Pane.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("pane")]
        public WebContentPaneDescription Pane
        {
            get
            {
                return _pane;
            }
            set
            {
                _pane = value;
                MarkDirty("Pane");
            }
        }
        
        /// <summary>
        /// Gets/sets the value of Element.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("element")]
        public WebTabHeaderElementDescription Element
        {
            get
            {
                return _element;
            }
            set
            {
                _element = value;
                // Setting Element to null still calls MarkDirty; the setter makes no null check.
                MarkDirty("Element");
            }
        }
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias equals the TabHeaderConnectionEventArgsDetail name in the metadata's
        /// __qualifiedNameTS entry, and __marshalByValue is set to true alongside it.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "TabHeaderConnectionEventArgsDetail";
    }
}
