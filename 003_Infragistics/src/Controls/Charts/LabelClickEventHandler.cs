namespace Infragistics.Controls.Charts
{
    using System.ComponentModel;
    using Infragistics.Portable;

#if !SILVERLIGHT
#else
    using Keyboard = System.Windows.Input.Keyboard;
#endif

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Infragistics.Portable.Runtime.XamWidget]
    [Infragistics.Portable.Runtime.UwpWidget]
    [Infragistics.Portable.Runtime.WFWidget]
    internal delegate void LabelClickEventHandler(object sender, LabelClickEventArgs e);
}
