/*
 * Describes the detail payload of a ForOfDataChangingEventArgs, adding one numeric ContainerSize
 * to the base event-args detail description.
 */
using System;
using System.CodeDom;

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebForOfDataChangingEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        public override string Type { get { return "WebForOfDataChangingEventArgsDetail"; } }

        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "ForOfDataChangingEventArgsDetail";

        public WebForOfDataChangingEventArgsDetailDescription()
        {

        }
        /// <summary>
        /// ContainerSize is a double, matching its Number:double descriptor. Setting it stores the
        /// value and calls MarkDirty with the exact name used as the metadata key.
        /// </summary>
        private double _containerSize;
        [ClientName("containerSize")]
        public double ContainerSize { get { return _containerSize; } set { _containerSize = value; MarkDirty("ContainerSize"); } }
    }
}
