/*
 * Registers the column description type by delegating to WebColumnDescriptionMetadata.Register
 * with the given context.
 */
namespace Infragistics.Win.Description
{
  using Infragistics.Portable.Runtime;

  [DontObfuscate()]
  public class WebColumnDescriptionModule
  {
    public static void Register(TypeDescriptionContext context)
    {
      WebColumnDescriptionMetadata.Register(context);
    }
  }
}
