/*
 * Delegate for events that pass the sender and a CustomContourValueResolverEventArgs to the
 * handler.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

[WFWidget]
internal delegate void CustomContourValueResolverEventHandler(object sender, CustomContourValueResolverEventArgs e);
