// Stand-in for the chart engine's enum NativeUIBuiltInProperties: a native UI setting.
namespace Infragistics.Portable
{
    internal enum NativeUIBuiltInProperties
    {
        BaseTheme,
        ClickTunneling,
        CollectionName,
        Content,
        ContentPadding,
        CornerRadius,
        DataSource,
        Density,
        DisableFocusStyle,
        DisableHover,
        DisablePointer,
        DisableRipple,
        DisplayType,
        FillAvailableSpace,
        HoverBackground,
        IconHeight,
        IconName,
        IconWidth,
        IsChecked,
        IsDisabled,
        Label,
        SelectedValue,
        ViewBoxHeight,
        ViewBoxLeft,
        ViewBoxTop,
        ViewBoxWidth
    }
}
