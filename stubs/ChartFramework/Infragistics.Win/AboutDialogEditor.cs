// Stand-in for the chart engine's AboutDialogEditor: the designer's "About" property editor; it shows the chart assembly's name and version.
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class AboutDialogEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            AssemblyName name = typeof(AboutDialogEditor).Assembly.GetName();
            MessageBox.Show(name.Name + " " + name.Version, "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return value;
        }
    }
}
