using System.Diagnostics.Contracts;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Helper class for registrations of meta-data associated with this module.
	/// </summary>
	[global::Infragistics.Portable.Runtime.DontObfuscate]
    public class LocalDataSourceDescriptionModule 
	{
		#region Register

        /// <summary>
        /// Registers the type with the TypeDescriptionProvider.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			// Each call registers one type with the same context; every Metadata class guards
			// itself with HasMetadata, so calling this twice leaves nothing marked twice.
			LocalDataSourceDescriptionMetadata.Register(context);
			LiteralFilterExpressionDescriptionMetadata.Register(context);
			PropertyReferenceFilterExpressionDescriptionMetadata.Register(context);
			OperationFilterExpressionDescriptionMetadata.Register(context);
			FunctionFilterExpressionDescriptionMetadata.Register(context);
		}
		#endregion Register

	}
}
