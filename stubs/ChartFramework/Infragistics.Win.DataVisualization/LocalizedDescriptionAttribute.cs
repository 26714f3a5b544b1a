// Stand-in for the chart engine's LocalizedDescription attribute: a property description looked up by resource name.
using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private bool _looked;

        public LocalizedDescriptionAttribute(string name)
            : base(name)
        {
            this.ResourceName = name;
        }

        public string ResourceName { get; private set; }

        public override string Description
        {
            get
            {
                if (!this._looked)
                {
                    this._looked = true;
                    string text = null;
                    try
                    {
                        text = SR.GetString(this.ResourceName);
                    }
                    catch (Exception)
                    {
                        text = null;
                    }
                    if (!string.IsNullOrEmpty(text))
                    {
                        this.DescriptionValue = text;
                    }
                }
                return base.Description;
            }
        }
    }
}
