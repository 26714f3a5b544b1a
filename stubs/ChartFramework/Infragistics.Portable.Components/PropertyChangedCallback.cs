// Stand-in for the chart engine's PropertyChangedCallback delegate: called when a dependency property's value changes.
using System;

namespace Infragistics.Portable.Components
{
    public delegate void PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e);
}
