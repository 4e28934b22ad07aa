/*
 * A captioned drop-down edit control: a label on the left and an Infragistics combo editor to its
 * right, with the editor starting one pixel after the label. Most public properties pass straight
 * through to the label or the editor, while BindField, DefaultReturnProperty and SQLID are only
 * stored. Custom events keep their handlers in private delegate fields, and the inner controls'
 * handlers re-raise them with this control as sender. Changing the caption moves the editor and
 * widens the control, resizing the control resizes the editor, and BindDataTable appends items
 * from a DataTable's first two columns.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Core.Dev.DB;
using Microsoft.Win32;
using Core.Dev.ComponentLibrary.Common;
using Infragistics.Win.UltraWinEditors;

namespace Core.Dev.ComponentLibrary.View
{
    /// <summary>
    /// 组合编辑框类
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class E_ComboBox : System.Windows.Forms.UserControl, IEdtCtlTraits, ICtlTraits
    {
        /// <summary>
        /// Backing delegates for the public events. The custom add and remove accessors store
        /// subscribers here so the private handlers below can raise them with this control, not the
        /// inner label or editor, as sender.
        /// </summary>
        private event System.EventHandler m_e_onLabelClick;

        private event KeyEventHandler m_e_onEditorKeyDown;

        private event KeyPressEventHandler m_e_onEditorKeyPress;

        private event KeyEventHandler m_e_onEditorKeyUp;

        private event EventHandler m_e_onValueChanged;

        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Inner editor in DropDownList style; the Editor* properties read and write it directly.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;


        #region 自定义属性

        /// <summary>
        /// 标题颜色
        /// </summary>
        [Category("自定义属性")]
        public Color CaptionColor
        {
            get
            {
                return this.label1.ForeColor;
            }
            set
            {
                this.label1.ForeColor = value;
            }
        }
        /// <summary>
        /// 标题单击
        /// </summary>
        public event EventHandler CaptionClick
        {
            add
            {
                m_e_onLabelClick += value;
            }
            remove
            {
                m_e_onLabelClick -= value;
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        [Category("自定义属性")]
        public string Caption
        {
            get
            {
                return this.label1.Text;
            }
            set
            {
                // The label sizes itself to its text, so AutoSize is called afterwards to move the
                // editor to the label's new right edge and widen the control to match.
                this.label1.Text = value;
                AutoSize();
            }
        }

        /// <summary>
        /// 获取或者控件编辑区域文本
        /// </summary>
        [Category("自定义属性")]
        public string EditorText
        {
            get
            {
                return this.ultraComboEditor1.Text;
            }
            set
            {
                this.ultraComboEditor1.Text = value;
            }
        }
        /// <summary>
        /// 获取或者控件编辑区域值
        /// </summary>
        [Category("自定义属性")]
        public object EditorValue
        {
            get
            {
                return this.ultraComboEditor1.Value;
            }
            set
            {
                // Value is the data value of the selected item, which BindDataTable takes from the
                // table's first column, whereas EditorText reads the editor's Text.
                this.ultraComboEditor1.Value = value;
            }
        }

        /// <summary>
        /// 控件边框风格
        /// </summary>
        [Category("自定义属性")]
        public Infragistics.Win.UIElementBorderStyle EditorBorderStyle
        {
            get
            {
                return this.ultraComboEditor1.BorderStyle;
            }
            set
            {
                this.ultraComboEditor1.BorderStyle = value;
            }
        }


        /// <summary>
        /// 编辑区域是否可用
        /// </summary>
        [Category("自定义属性")]
        public bool EditorEnable
        {
            get
            {
                return this.ultraComboEditor1.Enabled;
            }
            set
            {
                this.ultraComboEditor1.Enabled = value;
            }
        }
        /// <summary>
        /// Only stored; no code in this class reads BindField, DefaultReturnProperty or SQLID.
        /// </summary>
        private string mBindField;
        /// <summary>
        /// 绑定的字段
        /// </summary>
        [Category("自定义属性")]
        public string BindField
        {
            get { return this.mBindField; }
            set { this.mBindField = value; }
        }
        private ReturnPropertys mDefaultReturnProperty;
        /// <summary>
        /// 默认返回属性
        /// </summary>
        [Category("自定义属性")]
        public ReturnPropertys DefaultReturnProperty
        {
            get { return this.mDefaultReturnProperty; }
            set { this.mDefaultReturnProperty = value; }
        }

        private string mSQLID;
        [Category("自定义属性")]
        public string SQLID
        {
            get { return this.mSQLID; }
            set { this.mSQLID = value; }
        }

        /// <summary>
        /// 编辑区域背景色
        /// </summary>
        [Category("自定义属性")]
        public Color EditorBackColor
        {
            get
            {
                return this.ultraComboEditor1.BackColor;
            }
            set
            {
                this.ultraComboEditor1.BackColor = value;
            }
        }
        /// <summary>
        /// 按键事件
        /// </summary>
        [Browsable(false)]
        public event KeyEventHandler EditorKeyDown
        {
            add
            {
                m_e_onEditorKeyDown += value;
            }
            remove
            {
                m_e_onEditorKeyDown -= value;
            }
        }

        /// <summary>
        /// 按下键事件
        /// </summary>
        [Browsable(false)]
        public event KeyPressEventHandler EditorKeyPress
        {
            add
            {
                m_e_onEditorKeyPress += value;
            }
            remove
            {
                m_e_onEditorKeyPress -= value;
            }
        }

        /// <summary>
        /// 释放键事件
        /// </summary>
        [Browsable(false)]
        public event KeyEventHandler EditorKeyUp
        {
            add
            {
                m_e_onEditorKeyUp += value;
            }
            remove
            {
                m_e_onEditorKeyUp -= value;
            }
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public E_ComboBox()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the property writes to the editor that method
            // creates.
            EditorBackColor = SystemColors.Window;
        }

        #region 控件自动调整大小显示

        /// <summary>
        /// 自动调整控件大小以显示所有信息
        /// </summary>
        public void AutoSize()
        {
            // With the designer defaults the label is 41 wide at Left 0, so the editor moves to 42
            // and the control becomes 42 + 121 = 163 wide. Setting Width raises SizeChanged, which
            // recomputes the editor width as 163 - 41 - 1 = 121 and so leaves it unchanged.
            int editorLeft = label1.Left + label1.Width + 1;
            ultraComboEditor1.Left = editorLeft;
            this.Width = editorLeft + ultraComboEditor1.Width;
        }

        #endregion

        /// <summary>
        /// 数据项设置
        /// </summary>
        [Category("自定义属性"),
        Editor(typeof(ItemsUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
        DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public Infragistics.Win.ValueListItemsCollection Items
        {
            get
            {
                // Returns the editor's own collection. Content serialization makes the designer
                // write the items edited through ItemsUITypeEditor into the host's generated code
                // instead of assigning a collection.
                return this.ultraComboEditor1.Items;
            }
        }

        /// <summary>
        /// 选中项索引
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
        Category("自定义属性"),
        Browsable(false)]
        public int SelectedIndex
        {
            // Hidden and not serialized, so a selection is set only at run time; the index refers
            // to the editor's Items.
            get
            {
                return this.ultraComboEditor1.SelectedIndex;
            }
            set
            {
                this.ultraComboEditor1.SelectedIndex = value;
            }
        }

        /// <summary>
        /// 选中项
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
        Browsable(false), Category("自定义属性")]
        public Infragistics.Win.ValueListItem SelectedItem
        {
            get
            {
                return this.ultraComboEditor1.SelectedItem;
            }
        }

        /// <summary>
        /// 编辑区域值改变
        /// </summary>
        public event EventHandler ValueChanged
        {
            add
            {
                m_e_onValueChanged += value;
            }
            remove
            {
                m_e_onValueChanged -= value;
            }
        }

        /// <summary>
        /// 控件大小调整处理
        /// </summary>
        private void E_ComboBox_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the editor filling the width to the right of the label. Example: a label of 41
            // and a control of 163 give an editor of 121. A control 30 wide is at or below the
            // minimum of 42, so the editor width becomes 0 and the control is widened to 42. The
            // resulting SizeChanged takes this branch again and changes nothing.
            int dMinSize = label1.Width + 1;
            if (this.Width > dMinSize)
            {
                ultraComboEditor1.Width = this.Width - label1.Width - 1;
            }
            else
            {
                ultraComboEditor1.Width = 0;
                this.Width = dMinSize;
            }
            // The control's height always follows the editor's; setting it may raise SizeChanged
            // again, which repeats the same width calculation.
            this.Height = ultraComboEditor1.Height;
        }

        /// <summary>
        /// Each forwarding handler passes the editor's own args object on, so a subscriber that
        /// sets Handled changes the object the editor raised. The null check skips raising the
        /// event when nobody has subscribed.
        /// </summary>
        private void ultraComboEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_e_onEditorKeyDown != null)
            {
                m_e_onEditorKeyDown(this, e);
            }
        }

        private void ultraComboEditor1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (m_e_onEditorKeyPress != null)
            {
                m_e_onEditorKeyPress(this, e);
            }
        }

        private void ultraComboEditor1_KeyUp(object sender, KeyEventArgs e)
        {
            if (m_e_onEditorKeyUp != null)
            {
                m_e_onEditorKeyUp(this, e);
            }
        }

        private void ultraComboEditor1_ValueChanged(object sender, EventArgs e)
        {
            if (m_e_onValueChanged != null)
            {
                m_e_onValueChanged(this, e);
            }
        }

        /// <summary>
        /// 标题被单击处理
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            // Raised only if CaptionClick has subscribers, with this control as sender.
            if (m_e_onLabelClick != null)
            {
                m_e_onLabelClick(this, e);
            }
        }

        #region 绑定数据表

        /// <summary>
        /// 绑定数据表
        /// </summary>
        /// <param name="dtab">数据表</param>
        /// <param name="filterCondition">过滤条件</param>
        /// <param name="addFirstEmptyItem">添加第一个空数据项</param>
        public bool BindDataTable(DataTable dtab, string filterCondition, bool addFirstEmptyItem)
        {
            // Needs a non-null table with at least two columns; otherwise it returns false without
            // touching Items.
            if (dtab != null && dtab.Columns.Count > 1)
            {
                DataView dv = dtab.DefaultView;
                // This sets the filter on the table's shared DefaultView, so it stays in effect
                // for anything else that reads dtab.DefaultView later; an empty string shows all
                // rows.
                dv.RowFilter = filterCondition;
                // Existing items are not cleared, so repeated calls append. The blank item is
                // added only when the filter leaves at least one row.
                if (addFirstEmptyItem)
                {
                    if (dv.Count > 0)
                        ultraComboEditor1.Items.Add("", "");
                }
                // Column 0 supplies each item's data value and column 1 its display text, both as
                // strings, and DBNull cells become empty strings through ToString. Example: a
                // filtered row (3, "Red") adds an item with value "3" and text "Red".
                for (int i = 0; i < dv.Count; i++)
                    ultraComboEditor1.Items.Add(dv[i][0].ToString(), dv[i][1].ToString());
                return true;
            }
            else
                return false;
            
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container if one exists, then the base control disposes the
            // label and editor it contains.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "数据项";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor1.Location = new System.Drawing.Point(42, 0);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(121, 21);
            this.ultraComboEditor1.TabIndex = 1;
            this.ultraComboEditor1.ValueChanged += new System.EventHandler(this.ultraComboEditor1_ValueChanged);
            this.ultraComboEditor1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraComboEditor1_KeyPress);
            this.ultraComboEditor1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ultraComboEditor1_KeyUp);
            this.ultraComboEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraComboEditor1_KeyDown);
            // 
            // E_ComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraComboEditor1);
            this.Controls.Add(this.label1);
            this.Name = "E_ComboBox";
            this.Size = new System.Drawing.Size(163, 21);
            this.SizeChanged += new System.EventHandler(this.E_ComboBox_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
