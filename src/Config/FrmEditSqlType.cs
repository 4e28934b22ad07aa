using System;
using System.Data;
using System.Windows.Forms;

namespace Core.Dev.ComponentLibrary.Config
{
    /// <summary>
    /// 新增/修改SQL分类
    /// </summary>
    public partial class FrmEditSqlType : Form
    {
        public enum DialogType { AddRoot, AddChild, EditSQLType }

        /// <summary>对话框类型</summary>
        public DialogType _DialogType = DialogType.AddRoot;
        /// <summary>已有分类(SQLID, SQLTYPE, SQLDESC),新增时检查ID是否重复</summary>
        public DataTable _SQLTYPEDataTable = null;
        /// <summary>选中或上级分类的名称</summary>
        public string _SQLTYPEParent = "";
        /// <summary>修改时读入的分类,确定后写回</summary>
        public STRUCT_CD01_SQLTYPE _SQLTYPEOpeData = null;

        public FrmEditSqlType()
        {
            InitializeComponent();
        }

        private void FrmEditSqlType_Load(object sender, EventArgs e)
        {
            this.txtParent.Text = this._SQLTYPEParent;
            switch (this._DialogType)
            {
                case DialogType.AddRoot:
                    this.Text = "新增SQL类型";
                    break;
                case DialogType.AddChild:
                    this.Text = "新增SQL子类型";
                    break;
                case DialogType.EditSQLType:
                    this.Text = "修改SQL类型";
                    // 分类ID是目录树的Key,修改时不能改
                    this.txtID.ReadOnly = true;
                    this.txtID.Text = this._SQLTYPEOpeData.SQLID;
                    this.txtName.Text = this._SQLTYPEOpeData.SQLName;
                    this.txtRemark.Text = this._SQLTYPEOpeData.SQLRemark;
                    break;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strID = this.txtID.Text.Trim();
            string strName = this.txtName.Text.Trim();
            if (strID.Equals("") || strName.Equals(""))
            {
                MessageBox.Show("ID与名称不能为空！");
                return;
            }
            if (this._DialogType != DialogType.EditSQLType && this._SQLTYPEDataTable != null)
            {
                foreach (DataRow dr in this._SQLTYPEDataTable.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted && dr["SQLID"].ToString() == strID)
                    {
                        MessageBox.Show("该类型ID已存在！");
                        return;
                    }
                }
            }
            this._SQLTYPEOpeData = new STRUCT_CD01_SQLTYPE(strID, strName, this.txtRemark.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
