/*
 * A user control that pairs a checkbox caption with a date editor to act as a query condition.
 * Checked turns the editor on or off, and StrSQL turns BindField and the editor text into an
 * equality condition. Changing Caption resizes the layout through AutoSize, and SizeChanged keeps
 * the editor filling the remaining width with the control's height matched to it. Key and value
 * events from the editor are raised again with this control as the sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Core.Dev.ComponentLibrary;
using Core.Dev.ComponentLibrary.Model;

namespace Core.Dev.ComponentLibrary.View
{
    /// <summary>
    /// 时间查询选择器
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public partial class Q_DateTimePicker : UserControl, IQryCtlTraits
    {
        public  Q_DateTimePicker()
        {
            InitializeComponent();
        }

        #region Q_DateTimePicker设计属性

        //属性设置
        #region 属性-Checked
        /// <summary>
        /// 属性-Checked
        /// </summary>
        [Category("自定义属性")]
        public bool Checked
        {
            get
            {
                return this.checkBox1.Checked;
            }
            set
            {
                // Setting the checkbox fires CheckedChanged, which calls this setter again; the
                // second assignment has the same value and raises no further change, so the loop
                // ends.
                this.checkBox1.Checked = value;
                this.ultraDateTimeEditor1.Enabled = value;
            }
        } 
        #endregion

        string _strSQL = "";
        public string StrSQL
        {
            set { _strSQL = value; }
            get
            {
                // Rebuilt on every read, so any value given to the setter is discarded. The
                // leading " and " lets it be appended to an existing WHERE clause. EditorText is
                // the date that the editor shows, with single quotes doubled.
                _strSQL = " and " + BindField + "='" + (EditorText ?? "").Replace("'", "''") + "'";
                return _strSQL;
            }
        }

        #region 属性-Caption
        /// <summary>
        /// 属性-Caption
        /// </summary>
        [Category("自定义属性")]
        public string Caption
        {
            get
            {
                return this.checkBox1.Text;
            }
            set
            {
                this.checkBox1.Text = value;
                // The checkbox auto-sizes to the new text, so the editor has to be moved and the
                // width recomputed afterwards.
                this.AutoSize();
            }
        } 
        #endregion

        #region 属性-EditorText
        /// <summary>
        /// 设置文本框的值
        /// </summary>
        [Category("自定义属性")]
        public string EditorText
        {
            get { return this.ultraDateTimeEditor1.Text; }
            set { this.ultraDateTimeEditor1.Text = value; }
        }
        #endregion

        #region 属性-EditorValue
        /// <summary>
        /// 属性-EditorValue
        /// </summary>
        [Category("自定义属性")]
        public object EditorValue
        {
            get
            {
                return this.ultraDateTimeEditor1.Value;
            }
            set
            {

                // Null is ignored and the editor keeps its value; a non-DateTime value throws an
                // InvalidCastException on unboxing.
                if (value != null)
                    this.ultraDateTimeEditor1.Value = (DateTime)value;
            }
        }
        #endregion

        #region 属性-EditorEnable
        /// <summary>
        /// 属性-EditorEnable
        /// </summary>
        [Category("自定义属性")]
        public bool EditorEnable
        {
            get
            {
                return this.ultraDateTimeEditor1.Enabled;
            }
            set
            {
                this.ultraDateTimeEditor1.Enabled = value;
            }
        }
        #endregion

        #region 属性-EditorBackColor
        /// <summary>
        /// 属性-EditorBackColor
        /// </summary>
        [Category("自定义属性")]
        public Color EditorBackColor
        {
            get
            {
                return this.ultraDateTimeEditor1.Appearance.BackColor;
            }
            set
            {
                this.ultraDateTimeEditor1.Appearance.BackColor = value;
            }
        }
        #endregion

        #region 属性-BindField
        /// <summary>
        /// The column name StrSQL compares against; left unset, it adds nothing before the "=".
        /// </summary>
        string bindField;
        /// <summary>
        /// 绑定字段
        /// </summary>
        [Category("自定义属性")]
        public string BindField
        {
            get { return bindField; }
            set { bindField = value; }
        }
        #endregion

        #region 属性-DefaultReturnProperty
        ReturnPropertys defaultReturnProperty;
        /// <summary>
        /// 默认的返回属性
        /// </summary>
        [Category("自定义属性")]
        public ReturnPropertys DefaultReturnProperty
        {
            get { return defaultReturnProperty; }
            set { defaultReturnProperty = value; }
        } 
        #endregion

        #endregion

        #region Q_DateTimePicker设计事件

        //事件设置
        #region 当键按下时--EditorKeyDown
        /// <summary>
        /// 当键按下时
        /// </summary>
        [Browsable(false)]
        public event KeyEventHandler EditorKeyDown;
        #endregion

        #region 当键被压下并释放时--EditorKeyPress
        /// <summary>
        /// 当键被压下并释放时
        /// </summary>
        [Browsable(false)]
        public event KeyPressEventHandler EditorKeyPress;
        #endregion

        #region 当键释放时--EditorKeyUp
        /// <summary>
        /// 当键释放时
        /// </summary>
        [Browsable(false)]
        public event KeyEventHandler EditorKeyUp;
        #endregion
        #endregion

        #region 自动调整大小
        /// <summary>
        /// 自动调整大小
        /// </summary>
        public void AutoSize()
        {
            // With the designer layout, a checkbox at Left 0 and Width 48 gives 49, which is the
            // editor's designed Left.
            int ctlLength = checkBox1.Left + checkBox1.Width + 1;//左边

            this.ultraDateTimeEditor1.Left = ctlLength;
            // 49 plus the editor's 90 gives 139; this raises SizeChanged, which sets the editor
            // width to 139 - 48 - 1 = 90 again.
            this.Width = ctlLength + this.ultraDateTimeEditor1.Width;
        } 
        #endregion

        #region 时间属性
        /// <summary>
        /// 设置时间属性
        /// </summary>
        [Category("自定义属性")]
        public DateTime DateTime
        {
            get
            {
                return this.ultraDateTimeEditor1.DateTime;
            }
            set
            {
                this.ultraDateTimeEditor1.DateTime = value;
            }
        }
        #region MaskInput
        /// <summary>
        /// 控件掩码属性:设置显示与输入类型
        /// </summary>
        [Category("自定义属性")]
        public string MaskInput
        {
            get
            {
                return this.ultraDateTimeEditor1.MaskInput;
            }
            set
            {
                this.ultraDateTimeEditor1.MaskInput = value;
            }
        }
        #endregion

        #endregion


        #region 属性-SQLID
        string _strID;
        /// <summary>
        /// SQL标识
        /// </summary>
        [Category("自定义属性")]
        public string SQLID
        {
            get { return _strID; }
            set { _strID = value; }
        }
        #endregion
        
        //事件实现区
        #region 事件-ValueChanged--数据更改触发事件
        /// <summary>
        /// 数据更改触发事件
        /// </summary>
        public new event EventHandler ValueChanged;
        #endregion

        #region 窗体-SizeChanged--尺寸更改时触发事件
        /// <summary>
        /// 尺寸更改时触发事件
        /// </summary>
        private void Q_DateTimePicker_SizeChanged(object sender, EventArgs e)
        {
            // The width the checkbox needs plus the one-pixel gap before the editor.
            int CHECK_WIDTH = this.checkBox1.Width + 1;

            // When too narrow for any editor, the editor collapses to zero and the control shrinks
            // to the checkbox; setting Width runs this handler again, which takes the same branch
            // and sets the same width, so it ends.
            if (this.Width <= CHECK_WIDTH)
            {
                this.ultraDateTimeEditor1.Width = 0;
                this.Width = CHECK_WIDTH;
            }
            else
            {
                this.ultraDateTimeEditor1.Width = this.Width - this.checkBox1.Width - 1;
            }
            //设置高度
            this.Height = this.ultraDateTimeEditor1.Height;
        }
        #endregion
        #region CheckedChanged事件
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Sends clicks through the Checked setter so the editor's enabled state follows the
            // checkbox.
            this.Checked = this.checkBox1.Checked;
        } 
        #endregion
        #region KeyDown事件
        private void ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Raised only when a handler is attached, with this control as the sender rather than
            // the inner editor.
            if (this.EditorKeyDown != null)
                this.EditorKeyDown(this, e);
        } 
        #endregion
        #region  KeyPress事件
        private void ultraDateTimeEditor1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.EditorKeyPress != null)
                this.EditorKeyPress(this, e);
        } 
        #endregion
        #region  KeyUp事件
        private void ultraDateTimeEditor1_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.EditorKeyUp != null)
                this.EditorKeyUp(this, e);
        } 
        #endregion
        #region 数据更改触发事件
        private void ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
            // Passes the editor's value change on under this control's own ValueChanged event.
            if (this.ValueChanged != null)
                this.ValueChanged(this, e);
        } 
        #endregion
    }
}
