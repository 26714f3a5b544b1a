/*
 * Rendering message pairing a template name with a DataTemplate. ToString calls ToString on both,
 * so both must be non-null.
 */
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class TemplateChangedMessage : RenderingMessage 
	{
		private string _templateName;


		public string TemplateName { get { return this._templateName; } set { this._templateName = value; } }


		private DataTemplate _template;


		public DataTemplate Template { get { return this._template; } set { this._template = value; } }

		public override string ToString()
		{
			return "TemplateChangedMessage[" + TemplateName.ToString() + ", " + Template.ToString() + "]";
		}
	}

}
