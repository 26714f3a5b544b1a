/*
 * Collision detector that never reports a collision: one shared instance, reached through
 * Instance, accepts every rectangle and keeps no state.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	internal class NonCollisionAvoider : Infragistics.Controls.Charts.Util.IDetectsCollisions
	{
		#region Constructor
		private NonCollisionAvoider()
		{
		}
		#endregion // Constructor

		#region Singleton Management
		static NonCollisionAvoider _instance;
		internal static NonCollisionAvoider Instance
		{
			get
			{
				// The instance is created on the first read of Instance, and the private
				// constructor leaves this as the only way to get one.
				if (NonCollisionAvoider._instance == null)
				{
					NonCollisionAvoider._instance = new NonCollisionAvoider();
				}
				return NonCollisionAvoider._instance;
			}
		}
		#endregion // Singleton Management

		#region Overrides
		#region Methods
		void Infragistics.Controls.Charts.Util.IDetectsCollisions.Clear()
		{
		}

		/// <summary>
		/// Returns true for any rectangle, so callers never see a rejection.
		/// </summary>
		bool Infragistics.Controls.Charts.Util.IDetectsCollisions.TryAdd(Rect rc)
		{
			return true;
		}
		#endregion // Methods
		#endregion // Overrides
	}

}
