// Stand-in for the chart engine's TouchSupport: helpers for touch and gesture window messages.
namespace Infragistics.Win.DataVisualization.Touch
{
    internal static class TouchSupport
    {
        // Splits a message parameter into its high and low 16-bit words.
        public static void SplitInt32(int value, out short hiWord, out short loWord)
        {
            hiWord = unchecked((short)(value >> 16));
            loWord = unchecked((short)(value & 0xFFFF));
        }
    }
}
