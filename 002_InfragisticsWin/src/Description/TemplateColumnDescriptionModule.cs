/*
 * Forwards TemplateColumn registration for the given context to
 * TemplateColumnDescriptionMetadata.Register and adds nothing else.
 */
using Infragistics;
using Infragistics.Portable.Runtime;


#region Module
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class TemplateColumnDescriptionModule
	{
		#region Methods 
		
		public static void Register(TypeDescriptionContext context)
		{
			TemplateColumnDescriptionMetadata.Register(context);
		}
		#endregion 
	}
}
#endregion 
