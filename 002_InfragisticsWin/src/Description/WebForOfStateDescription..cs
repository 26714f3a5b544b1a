/*
 * Describes the client ForOfState object on top of the base event-args description: a start index
 * and a chunk size, both held as doubles.
 */
using System;
using System.CodeDom;

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebForOfStateDescription : WebBaseEventArgsDescription
    {
        public override string Type { get { return "WebForOfState"; } }

        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "ForOfState";

        public WebForOfStateDescription()
        {

        }
        /// <summary>
        /// Each setter stores the value and calls MarkDirty with its property name. No range check
        /// is made, so negative or fractional indexes pass through unchanged.
        /// </summary>
        private double _startIndex;
        [ClientName("startIndex")]
        public double StartIndex { get { return _startIndex; } set { _startIndex = value; MarkDirty("StartIndex"); } }


        private double _chunkSize;
        [ClientName("chunkSize")]
        public double ChunkSize { get { return _chunkSize; } set { _chunkSize = value; MarkDirty("ChunkSize"); } }
    }
}
