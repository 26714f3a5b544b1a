// Stand-in for the chart engine's DictInterpolator: interpolates the keyed items of two frames into a target dictionary.
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal class DictInterpolator<TKey, TValue, TFrame>
    {
        private readonly Action<TValue, float, TValue, TValue, TFrame, TFrame> _interpolate;
        private readonly Func<TValue, TKey> _getKey;
        private readonly Func<TValue, bool> _isValid;
        private readonly Func<TValue> _create;

        public DictInterpolator(Action<TValue, float, TValue, TValue, TFrame, TFrame> interpolate, Func<TValue, TKey> getKey, Func<TValue, bool> isValid, Func<TValue> create)
        {
            this._interpolate = interpolate;
            this._getKey = getKey;
            this._isValid = isValid;
            this._create = create;
        }

        // Every key of either frame gets an item in target; a key found in one frame only is
        // interpolated against itself.
        public void Interpolate(Dictionary<TKey, TValue> target, float p, Dictionary<TKey, TValue> min, Dictionary<TKey, TValue> max, TFrame minFrame, TFrame maxFrame)
        {
            HashSet<TKey> keys = new HashSet<TKey>();
            foreach (TKey key in min.Keys)
            {
                keys.Add(key);
            }
            foreach (TKey key in max.Keys)
            {
                keys.Add(key);
            }
            List<TKey> stale = new List<TKey>();
            foreach (TKey key in target.Keys)
            {
                if (!keys.Contains(key))
                {
                    stale.Add(key);
                }
            }
            foreach (TKey key in stale)
            {
                target.Remove(key);
            }
            foreach (TKey key in keys)
            {
                TValue minValue;
                TValue maxValue;
                bool hasMin = min.TryGetValue(key, out minValue) && this._isValid(minValue);
                bool hasMax = max.TryGetValue(key, out maxValue) && this._isValid(maxValue);
                if (!hasMin && !hasMax)
                {
                    continue;
                }
                if (!hasMin)
                {
                    minValue = maxValue;
                }
                if (!hasMax)
                {
                    maxValue = minValue;
                }
                TValue value;
                if (!target.TryGetValue(key, out value))
                {
                    value = this._create();
                    target[key] = value;
                }
                this._interpolate(value, p, minValue, maxValue, minFrame, maxFrame);
            }
        }
    }
}
