/*
 * Describes the client FormData object as two object arrays, Keys and Values.
 */
using System;
using System.CodeDom;

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebFormDataDescription : Description
    {
        public override string Type { get { return "WebFormData"; } }

        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "FormData";

        public WebFormDataDescription()
        {

        }
        /// <summary>
        /// The two arrays are set independently. Nothing here checks that they have equal length or
        /// that either is non-null.
        /// </summary>
        private object[] _keys;
        [ClientName("keys")]
        public object[] Keys { get { return _keys; } set { _keys = value; MarkDirty("Keys"); } }

        /// <summary>
        /// The Values setter marks Values dirty on its own, so updating both arrays marks two
        /// properties.
        /// </summary>
        private object[] _values;
        [ClientName("values")]
        public object[] Values { get { return _values; } set { _values = value; MarkDirty("Values"); } }
    }
}
