/*
 * Category series contract: current category mode, X and Y scalers, bucketizer, a mode index,
 * marker fidelity and unknown-value flags, a host reference value and a collision detector.
 */
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [SwiftClassBoundInterface]
    internal interface IIsCategoryBased
    {
        CategoryMode CurrentCategoryMode { get; }

        ICategoryScaler Scaler { get; }

        IScaler YScaler { get; }

        IBucketizer Bucketizer { get; }

        int CurrentMode2Index { get; }

        bool UseHighMarkerFidelity { get; }

        bool MayContainUnknowns { get; }

        double GetHostReferenceValue();
        IDetectsCollisions ProvideCollisionDetector();
    }
}
