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
            string strSID = this._ugr.Cells["SQLID"].Text;
            DataRow[] drs = this._SQLDataTable.Select(string.Format("SQLID='{0}'", strSID.Replace("'", "''")));
            if (drs.Length == 0) return;
            DataRow dr = drs[0];
            this.txtSid.Text = strSID;
            // 分类显示名称
            DataRow[] drt = this._SQLTypeDataTable.Select(string.Format("SQLID='{0}'", dr["SQLTYPE"].ToString().Replace("'", "''")));
            this.txtStype.Text = drt.Length > 0 ? drt[0]["SQLTYPE"].ToString() : dr["SQLTYPE"].ToString();
            this.txtKeyWord.Text = dr["SQLKEYWORD"].ToString();
            this.txtDecs.Text = dr["SQLDESCRIPTION"].ToString();
            this.txtContent.Text = dr["SQLCONTENT"].ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
