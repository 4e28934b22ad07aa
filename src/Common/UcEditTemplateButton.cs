using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Core.Dev.ComponentLibrary.Common
{
    /// <summary>
    /// 编辑模板按钮: 移动、增加、编辑表格的当前行, 每步之后引发 ButtonClick
    /// </summary>
    public partial class UcEditTemplateButton : UserControl
    {
        public delegate void Button_Click(EditTemplateButtonType type);

        /// <summary>
        /// 按钮按下(本控件的动作完成之后)
        /// </summary>
        public event Button_Click ButtonClick;

        /// <summary>
        /// 所操作的表格
        /// </summary>
        public UltraGrid CurrentGrid { get; set; }

        /// <summary>
        /// 编辑当前行的行编辑模板
        /// </summary>
        public UltraGridRowEditTemplate CurrTemplate { get; set; }

        public UcEditTemplateButton()
        {
            InitializeComponent();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // 按钮的顺序与 EditTemplateButtonType 相同
            EditTemplateButtonType type = (EditTemplateButtonType)Array.IndexOf(new Button[] { btnFirst, btnFore, btnNext, btnLast, btnAdd, btnDelete, btnEdit, btnClose }, sender);
            if (CurrentGrid != null)
            {
                UltraGridRow cur = CurrentGrid.ActiveRow;
                int count = CurrentGrid.Rows.Count;
                int index = -1;
                for (int i = 0; i < count; i++)
                    if (CurrentGrid.Rows[i].Activated) index = i;
                switch (type)
                {
                    case EditTemplateButtonType.First:
                        if (count > 0) CurrentGrid.Rows[0].Activated = true;
                        break;
                    case EditTemplateButtonType.Fore:
                        if (index > 0) CurrentGrid.Rows[index - 1].Activated = true;
                        break;
                    case EditTemplateButtonType.Next:
                        if (index >= 0 && index < count - 1) CurrentGrid.Rows[index + 1].Activated = true;
                        break;
                    case EditTemplateButtonType.Last:
                        if (count > 0) CurrentGrid.Rows[count - 1].Activated = true;
                        break;
                    case EditTemplateButtonType.Add:
                        CurrentGrid.DisplayLayout.Bands[0].AddNew().Activated = true;
                        break;
                    case EditTemplateButtonType.Edit:
                        // 模板未确认则不引发事件
                        if (cur == null || CurrTemplate == null || CurrTemplate.ShowDialog(cur) != DialogResult.OK)
                            return;
                        break;
                }
            }
            if (ButtonClick != null)
                ButtonClick(type);
        }
    }
}
