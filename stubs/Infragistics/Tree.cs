// Stand-in for Infragistics.Win.UltraWinTree (Infragistics NetAdvantage WinForms, which no
// registry serves), built on TreeView: only the members this program calls.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView
    {
    }
}
