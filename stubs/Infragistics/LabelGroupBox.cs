// Stand-in for Infragistics.Win.Misc's UltraLabel and UltraGroupBox (Infragistics NetAdvantage
// WinForms, which no registry serves), built on Label and GroupBox: only the members this program calls.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
    }

    /// <summary>A group box whose header text shows Text.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
