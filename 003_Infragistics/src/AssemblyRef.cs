/*
 * Holds compile-time string constants: a resource base name, assembly names, descriptive text and
 * a full key suffix. Because they are const, they can appear wherever C# requires a constant,
 * including attribute arguments.
 */
using System;

internal class AssemblyRef
{
    #region Fields
    internal const string BaseResourceName = "Infragistics.Win.DataVisualization.WindowsForms.Strings";

    /// <summary>
    /// A full assembly display name (name, version, culture and public key token), so a type
    /// reference qualified with it binds to that exact assembly.
    /// </summary>
    public const string Design = "Infragistics.Win.v23.1.Design, Version=23.1.20231.6, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    internal const string AssemblyName = "Infragistics.Win.DataVisualization.UltraDataChart";
    internal const string AssemblyProduct = "Infragistics Ultimate";
    internal const string AssemblyDescriptionBase = "DataChart Component for Windows Forms";
    /// <summary>
    /// A suffix carrying the complete public key rather than the shorter token.
    /// </summary>
    internal const string AssemblySuffixFull_SL = ", PublicKey=002400000480000094000000060200000024000052534131000400000100010001afa6285b0af5cdd03aa2b6fdaf33fc4759cf9cd9bcf8b778ae60b9fcf71fc8126b78dbf930519614013b7999297907dd9c00bcc487a14f4c6733fe9adb96c053f005d7148f1666fcb882a0f9ba4307c85694b3322889dab357ad5cefd72ccc45e1b6973bdd2f15b2a300077b8d9de30739200887c5407c8a68c90345cbc4f1";

    internal const string XamGeographicMapAssemblyName = "Infragistics.Controls.Maps.XamGeographicMap";
    #endregion // Fields
}
