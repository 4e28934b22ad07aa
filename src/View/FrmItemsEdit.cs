/*
 * Copies a value list's items into a two-column grid of value and text. On OK it rewrites that
 * same collection from the grid rows, so the caller sees the edits in place.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;

namespace Core.Dev.ComponentLibrary.View
{
    /// <summary>
    /// 数据项编辑窗体：每行一个数据项（值，文本），可新增、修改、删除行
    /// </summary>
    public partial class FrmItemsEdit : Form
    {
        /// <summary>
        /// This is the caller's collection itself, kept so btnOK can rewrite it in place.
        /// </summary>
        private ValueListItemsCollection mItems;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="items">要编辑的数据项集合</param>
        public FrmItemsEdit(ValueListItemsCollection items)
        {
            InitializeComponent();
            mItems = items;
            foreach (ValueListItem item in items)
                this.dataGridView1.Rows.Add(item.DataValue, item.DisplayText);
        }

        /// <summary>
        /// 确定：以表格各行替换集合中的数据项
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The collection is changed only here, so Cancel closes without touching it. It is
            // cleared and refilled in grid order.
            mItems.Clear();
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
                // Skips the grid's empty new-row placeholder. A blank value becomes an empty
                // string, and Convert.ToString turns a blank text into an empty string too.
                if (!row.IsNewRow)
                    mItems.Add(row.Cells[0].Value ?? "", Convert.ToString(row.Cells[1].Value));
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
