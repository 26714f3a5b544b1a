/*
 * Describes the client ForOfDataChangingEventArgs object as a settable Description whose single
 * Detail property holds the nested detail description.
 */
using System;
using System.CodeDom;

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebForOfDataChangingEventArgsDescription : Description
    {
        public override string Type { get { return "WebForOfDataChangingEventArgs"; } }

        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "ForOfDataChangingEventArgs";

        public WebForOfDataChangingEventArgsDescription()
        {

        }
        /// <summary>
        /// The setter stores the value and then calls MarkDirty with the property name. It has no
        /// equality check, so reassigning the same object, or null, still marks Detail.
        /// </summary>
        private WebForOfDataChangingEventArgsDetailDescription _detail;
        [ClientName("detail")]
        public WebForOfDataChangingEventArgsDetailDescription Detail { get { return _detail; } set { _detail = value; MarkDirty("Detail"); } }
    }
}
