/*
 * Describes the client FormDataEventArgs object, whose Detail property carries a
 * WebFormDataDescription.
 */
using System;
using System.CodeDom;

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebFormDataEventArgsDescription : Description
    {
        public override string Type { get { return "WebFormDataEventArgs"; } }

        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "FormDataEventArgs";

        public WebFormDataEventArgsDescription()
        {

        }
        /// <summary>
        /// The setter stores the reference, null included, and calls MarkDirty each time, whether
        /// or not the value changed, so the Detail name must match the metadata key.
        /// </summary>
        private WebFormDataDescription _detail;
        [ClientName("detail")]
        public WebFormDataDescription Detail { get { return _detail; } set { _detail = value; MarkDirty("Detail"); } }
    }
}
