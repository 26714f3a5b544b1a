/*
 * Describes the client ForOfStateEventArgs object, which wraps one WebForOfStateDetailDescription
 * in its Detail property.
 */
using System;
using System.CodeDom;

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebForOfStateEventArgsDescription : Description
    {
        public override string Type { get { return "WebForOfStateEventArgs"; } }

        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "ForOfStateEventArgs";

        public WebForOfStateEventArgsDescription()
        {

        }
        /// <summary>
        /// Setting Detail stores the reference, null included, and calls MarkDirty even when the
        /// same object is assigned again.
        /// </summary>
        private WebForOfStateDetailDescription _detail;
        [ClientName("detail")]
        public WebForOfStateDetailDescription Detail { get { return _detail; } set { _detail = value; MarkDirty("Detail"); } }
    }
}
