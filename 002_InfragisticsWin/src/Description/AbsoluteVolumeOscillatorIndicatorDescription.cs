/*
 * Describes the absolute volume oscillator indicator as a bag of settable values. Type returns the
 * name its metadata class registers it under, and each setter stores the value first and then
 * calls MarkDirty with the property's name.
 */
using System;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class AbsoluteVolumeOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        public override string Type
        {
            get
            {
                return "AbsoluteVolumeOscillatorIndicator";
            }
        }
        
        int _shortPeriod;
        
        [ClientName("shortPeriod")]
        public int ShortPeriod
        {
            get
            {
                return this._shortPeriod;
            }
            set
            {
                this._shortPeriod = value;
                // The name passed to MarkDirty is the same string FillMetadata uses as this
                // property's key, and the same holds for LongPeriod below.
                this.MarkDirty("ShortPeriod");
            }
        }
        
        int _longPeriod;
        
        [ClientName("longPeriod")]
        public int LongPeriod
        {
            get
            {
                return this._longPeriod;
            }
            set
            {
                this._longPeriod = value;
                this.MarkDirty("LongPeriod");
            }
        }
    }
}
