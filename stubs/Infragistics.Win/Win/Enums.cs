// Stand-in for the Infragistics.Win enumerations the forms and the grid use (alignment, borders, gradients, styles).
namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default = 0,
        True = 1,
        False = 2
    }

    public enum HAlign
    {
        Default = 0,
        Left = 1,
        Center = 2,
        Right = 3
    }

    public enum VAlign
    {
        Default = 0,
        Top = 1,
        Middle = 2,
        Bottom = 3
    }

    public enum UIElementBorderStyle
    {
        Default = 0,
        None = 1,
        Dotted = 2,
        Dashed = 3,
        Solid = 4,
        Inset = 5,
        Raised = 6,
        InsetSoft = 7,
        RaisedSoft = 8,
        Rounded1 = 9,
        Rounded4 = 10,
        TwoColor = 11
    }

    public enum UIElementButtonStyle
    {
        Default = 0,
        Flat = 1,
        Button3D = 2,
        Button3DOld = 3,
        Borderless = 4,
        PopupBorderless = 5,
        PopupSoftBorderless = 6,
        Office2003ToolbarButton = 7,
        ButtonSoft = 8,
        ButtonSoftExtended = 9,
        WindowsXPCommandButton = 10,
        WindowsVistaButton = 11
    }

    public enum GradientStyle
    {
        Default = 0,
        None = 1,
        Vertical = 2,
        Horizontal = 3,
        ForwardDiagonal = 4,
        BackwardDiagonal = 5,
        Elliptical = 6,
        Rectangular = 7,
        Circular = 8,
        GlassTop50 = 9
    }

    public enum GradientAlignment
    {
        Default = 0,
        Element = 1,
        Client = 2,
        Container = 3,
        Form = 4
    }

    public enum HeaderStyle
    {
        Default = 0,
        Standard = 1,
        XPThemed = 2,
        WindowsXPCommand = 3,
        WindowsVista = 4
    }

    public enum TextTrimming
    {
        Default = 0,
        None = 1,
        Character = 2,
        Word = 3,
        EllipsisCharacter = 4,
        EllipsisWord = 5,
        EllipsisPath = 6
    }

    public enum AutoCompleteMode
    {
        Default = 0,
        None = 1,
        Append = 2,
        Suggest = 3,
        SuggestAppend = 4
    }
}
