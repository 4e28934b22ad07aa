using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Core.Dev.ComponentLibrary.Config
{
    /// <summary>
    /// 查看SQL语句
    /// </summary>
    public partial class FrmEditSqlState : Form
    {
        /// <summary>分类(SQLID, SQLTYPE, SQLDESC)</summary>
        public DataTable _SQLTypeDataTable = null;
        /// <summary>Grid中的当前行,可为空</summary>
        public UltraGridRow _ugr = null;
        /// <summary>全部SQL语句</summary>
        public DataTable _SQLDataTable = null;

        public FrmEditSqlState()
        {
            InitializeComponent();
        }

        private void FrmEditSqlState_Load(object sender, EventArgs e)
        {
            if (this._ugr == null) return;
            this.txtSid.Text = this._ugr.Cells["SQLID"].Text;
            // 分类显示名称
            DataRow[] drt = this._SQLTypeDataTable.Select(string.Format("SQLID='{0}'", Convert.ToString(this._ugr.Cells["SQLTYPE"].Value).Replace("'", "''")));
            this.txtStype.Text = drt.Length > 0 ? drt[0]["SQLTYPE"].ToString() : this._ugr.Cells["SQLTYPE"].Text;
            this.txtKeyWord.Text = this._ugr.Cells["SQLKEYWORD"].Text;
            this.txtDecs.Text = this._ugr.Cells["SQLDESCRIPTION"].Text;
            this.txtContent.Text = this._ugr.Cells["SQLCONTENT"].Text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
