using System;
using System.Windows.Forms;
using System.Drawing;

namespace Core.Dev.ComponentLibrary.View
{
    /// <summary>
    /// 需要特征图的参数类型
    /// </summary>
    internal enum StringControls
    {
        /// <summary>
        /// Controls that can edit a string parameter.
        /// </summary>
        TextBox,
        ComboBox,
        DateTimePicker
    }

    /// <summary>
    /// 需要特征图的参数类型
    /// </summary>
    internal enum NumberControls
    {
        /// <summary>
        /// Numbers can only be edited through a TextBox.
        /// </summary>
        TextBox
    }

    /// <summary>
    /// 需要特征图的参数类型
    /// </summary>
    internal enum DateControls
    {
        /// <summary>
        /// Controls that can edit a date parameter.
        /// </summary>
        DateTimePicker,
        TextBox
    }

    /// <summary>
    /// 特征图的特征类型
    /// </summary>
    public enum ReturnPropertys
    {
        /// <summary>
        /// EditorText reads the displayed text; EditorValue reads the underlying value.
        /// </summary>
        EditorText,
        EditorValue
    }

    /// <summary>
    /// TextBox特征图的特征类型
    /// </summary>
    internal enum TextBoxReturns
    {
        /// <summary>
        /// A TextBox can only return its text.
        /// </summary>
        EditorText
    }


    /// <summary>
    /// A ComboBox can return either its displayed text or its selected value.
    /// </summary>
    internal enum ComboBoxReturns
    {
        EditorText,
        EditorValue
    }

    
    /// <summary>
    /// A DateTimePicker can only return its value.
    /// </summary>
    internal enum DateTimePickerReturns 
    {
        EditorValue
    }




    /// <summary>
    /// 控件接口，为了统一控件访问点
    /// </summary>
    public interface ICtlTraits
    {
        /// <summary>
        /// 标签文本
        /// </summary>
        string Caption { get; set; }

        /// <summary>
        /// 标签显示文本
        /// </summary>
        string EditorText { get; set; }

        /// <summary>
        /// 标签实际值
        /// </summary>
        object EditorValue { get; set; }

        /// <summary>
        /// 编辑标签是否可编辑
        /// </summary>
        bool EditorEnable { get; set; }

        /// <summary>
        /// 编辑标签的背景色
        /// </summary>
        Color EditorBackColor { get; set; }

        /// <summary>
        /// 绑定后台数据类型的字段
        /// </summary>
        string BindField { get; set; }

        /// <summary>
        /// 控件的默认返回值
        /// </summary>
        ReturnPropertys DefaultReturnProperty { get; set; }


        /// <summary>
        /// Key events raised by the inner editor control rather than by the whole composite
        /// control.
        /// </summary>
        event KeyEventHandler EditorKeyDown;
        event KeyPressEventHandler EditorKeyPress;
        event KeyEventHandler EditorKeyUp;

        /// <summary>
        /// 调整控件尺寸
        /// </summary>
        void AutoSize();
    }

    /// <summary>
    /// 维护界面上的单项控件特征定义
    /// </summary>
    internal interface IEdtCtlTraits : ICtlTraits
    {
        /// <summary>
        /// 标签的前景色
        /// </summary>
        Color CaptionColor { get; set; }

        /// <summary>
        /// 控件标签的单击事件
        /// </summary>
        event EventHandler CaptionClick;
    }

    /// <summary>
    /// 查询界面上的单项控件特征定义
    /// </summary>
    internal interface IQryCtlTraits : ICtlTraits
    {
        /// <summary>
        /// 查询窗体中的是否需要查询控件的标记
        /// </summary>
        bool Checked { get; set; }
    }
}
