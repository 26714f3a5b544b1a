// Stand-in for the chart engine's ToolActionInfo: one action a toolbar target offers (name, title, icon, nested actions).
namespace Infragistics.Controls.Toolbar
{
    public class ToolActionInfo
    {
        public string Name { get; set; }

        public string Title { get; set; }

        public string IconName { get; set; }

        public string IconCollectionName { get; set; }

        public ToolActionInfo[] Actions { get; set; }
    }
}
