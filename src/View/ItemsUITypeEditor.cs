/*
 * Lets a PropertyGrid edit a ValueListItemsCollection property in a modal dialog. It opens
 * FrmItemsEdit on the collection and tells the designer when the dialog ends with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Core.Dev.ComponentLibrary.View
{
    /// <summary>
    /// 数据项设计时编辑器
    /// </summary>
    public class ItemsUITypeEditor : UITypeEditor
    {
        /// <summary>
        /// 以模式窗体编辑
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// 打开数据项编辑窗体，确定后通知设计器组件已更改
        /// </summary>
        /// <param name="context">编辑上下文</param>
        /// <param name="provider">服务提供者</param>
        /// <param name="value">数据项集合</param>
        /// <returns>同一个数据项集合</returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The editor service comes from the provider. In the design host this is the service
            // that Program adds to the designer host; a provider without it leaves edSvc null.
            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            FrmItemsEdit frm = new FrmItemsEdit((Infragistics.Win.ValueListItemsCollection)value);
            // The form edits the collection in place, so the property value stays the same object.
            // OnComponentChanged is therefore the only signal that the component changed, and any
            // result other than OK skips it.
            if (edSvc.ShowDialog(frm) == DialogResult.OK)
                context.OnComponentChanged();
            // The same instance is returned, so the grid sees no new value, only the change
            // notification.
            return value;
        }
    }
}
