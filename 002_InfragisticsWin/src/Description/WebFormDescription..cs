/*
 * Describes the client form element: a Novalidate flag plus two string references for its submit
 * and reset events.
 */
using System;
using System.CodeDom;

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebFormDescription : Description
    {
        public override string Type { get { return "WebForm"; } }

        public WebFormDescription()
        {

        }
        private bool _novalidate;
        [ClientName("novalidate")]
        public bool Novalidate { get { return _novalidate; } set { _novalidate = value; MarkDirty("Novalidate"); } }


        /// <summary>
        /// SubmitRef and ResetRef carry the NativeProperty attribute and map to EventRef
        /// descriptors. Their backing fields are named for the event, while MarkDirty receives the
        /// full property name.
        /// </summary>
        private string _submit;
        [NativeProperty]
        [ClientName("submitRef")]
        public string SubmitRef { get { return _submit; } set { _submit = value; MarkDirty("SubmitRef"); } }


        private string _reset;
        [NativeProperty]
        [ClientName("resetRef")]
        public string ResetRef { get { return _reset; } set { _reset = value; MarkDirty("ResetRef"); } }
    }
}
