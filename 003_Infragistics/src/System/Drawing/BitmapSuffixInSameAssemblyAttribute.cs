namespace System.Drawing
{
	// Summary:
	//     Specifies whether the bitmap file resource should had an implicit file
	//     name suffix of "-Small" for design-time so the overall toolbox bitmap type information
	//     may be retrieved.
	[AttributeUsage(AttributeTargets.Assembly)]
	internal class BitmapSuffixInSameAssemblyAttribute : Attribute
	{
		// Summary:
		//     Specifies that the bitmap resource is present.
		public BitmapSuffixInSameAssemblyAttribute() {}
	}
}
