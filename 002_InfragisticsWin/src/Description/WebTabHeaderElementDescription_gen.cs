/*
 * Holds a tab header element's DragService, a nested WebDragServiceDescription, as a description
 * object typed "WebTabHeaderElement". The setter stores the reference and passes "DragService" to
 * MarkDirty, and the static alias "TabHeaderElement" matches the metadata's __qualifiedNameTS
 * entry.
 */
namespace Infragistics.Win.Description
{
    /// <summary>
    /// WebTabHeaderElement
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public partial class WebTabHeaderElementDescription : Description
    {
        private WebDragServiceDescription _dragService;
        
        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        /// <value>"WebTabHeaderElement"</value>
        public override string Type
        {
            get
            {
                return "WebTabHeaderElement";
            }
        }
        
        /// <summary>
        /// Gets/sets the value of DragService.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("dragService")]
        public WebDragServiceDescription DragService
        {
            get
            {
                return _dragService;
            }
            set
            {
                _dragService = value;
                // Only reassigning DragService calls MarkDirty; changes inside the
                // WebDragServiceDescription it refers to do not pass through here.
                MarkDirty("DragService");
            }
        }
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "TabHeaderElement";
    }
}
