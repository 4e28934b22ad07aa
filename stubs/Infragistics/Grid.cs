// Stand-in for Infragistics.Win.UltraWinGrid (Infragistics NetAdvantage WinForms, which no
// registry serves), built on DataGridView: only the members this program calls.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : DataGridView
    {
    }
}
