/*
 * Describes the detail payload of ForOfStateEventArgs. It carries the same start index and chunk
 * size pair as WebForOfStateDescription but derives from the base event-args detail description.
 */
using System;
using System.CodeDom;

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebForOfStateDetailDescription : WebBaseEventArgsDetailDescription
    {
        public override string Type { get { return "WebForOfStateDetail"; } }

        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "ForOfStateDetail";

        public WebForOfStateDetailDescription()
        {

        }
        /// <summary>
        /// Setters store the double and call MarkDirty with the property name, and the values are
        /// not validated.
        /// </summary>
        private double _startIndex;
        [ClientName("startIndex")]
        public double StartIndex { get { return _startIndex; } set { _startIndex = value; MarkDirty("StartIndex"); } }


        private double _chunkSize;
        [ClientName("chunkSize")]
        public double ChunkSize { get { return _chunkSize; } set { _chunkSize = value; MarkDirty("ChunkSize"); } }
    }
}
