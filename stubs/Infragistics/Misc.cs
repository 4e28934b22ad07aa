// Stand-in for Infragistics.Win.Misc (Infragistics NetAdvantage WinForms, which no registry
// serves), built on GroupBox, Panel and Label: only the members this program calls. Style members
// only hold their values.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Office2003, Office2007 }

    public class UltraExpandableGroupBox : GroupBox, ISupportInitialize
    {
        public Size ExpandedSize { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraExpandableGroupBoxPanel : Panel
    {
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraLabel : Label
    {
    }
}
