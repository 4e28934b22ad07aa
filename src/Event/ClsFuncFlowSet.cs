using System;

using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;




namespace Core.Dev.ComponentLibrary.Event
{
    /// <summary>
    /// Editor that opens the function flow settings dialog.
    /// </summary>
  class ClsFuncFlowSet : UITypeEditor
    {
        /// <summary>
        /// Get the editor style of design host.
        /// </summary>
        /// <param name="context">Provdes context information about the context of the editor.</param>
        /// <returns>The specified editor style.</returns>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal shows an ellipsis button that opens the dialog.
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Invokes the editor to set up the function flow.
        /// </summary>
        /// <param name="context">Provdes context information about the context of the editor.</param>
        /// <param name="provider">Provides a service by which the editor can communicate with the Visual Studio environment.</param>
        /// <param name="value">The object to be edited.</param>
        /// <returns>The edited object.</returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The original value is returned unless OK sets a new Config; the edit is also applied
            // through the property descriptor.
            object obj = value;
            try
            {
                IWindowsFormsEditorService edSvc = null;
                IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
                if (provider != null)
                    edSvc = (IWindowsFormsEditorService)context.GetService(typeof(IWindowsFormsEditorService));
                
                // Nothing opens unless both the editor service and the designer host are
                // available.
                if (edSvc != null && host != null)
                {
                    // context.Instance must be a FuncFlowBase; any other type throws, and the
                    // catch below reports it.
                    FuncFlowBase inst = (FuncFlowBase)context.Instance;
                    FrmFuncFlowSet flowSet = new FrmFuncFlowSet(inst);
                    if (flowSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Writing Config through the property descriptor lets the designer record
                        // the change.
                        context.PropertyDescriptor.SetValue(context.Instance, inst.Config);
                        obj = inst.Config;
                    }
                    flowSet.Dispose();
                }
            }
            catch (Exception e)
            {
                // Any failure is shown as a message, and the value comes back unchanged.
                MessageBox.Show(e.ToString());
            }
            return obj;
        }


    }
}
