/*
 * Customizes how the designer writes a function-flow component to code. Deserialization and the
 * normal property code go through the default Component serializer. Serialize then adds one more
 * statement that sets Config from the component's current value. Config is excluded from the
 * default output, so this is the only line that writes it.
 */
using System.CodeDom;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Core.Dev.ComponentLibrary.Event
{
    /// <summary>
    /// 功能流程组件的代码序列化：在默认代码之后写出 Config 的赋值语句
    /// </summary>
    class ClsFuncFlowCodeDom : CodeDomSerializer
    {
        /// <summary>
        /// 反序列化，交给默认序列化器
        /// </summary>
        public override object Deserialize(IDesignerSerializationManager manager, object codeObject)
        {
            return GetBaseSerializer(manager).Deserialize(manager, codeObject);
        }

        /// <summary>
        /// 序列化，默认代码加上 Config 的赋值（Config 被 Hidden 排除在默认代码外）
        /// </summary>
        public override object Serialize(IDesignerSerializationManager manager, object value)
        {
            // The default code is produced first so the Config assignment lands after it.
            object codeObject = GetBaseSerializer(manager).Serialize(manager, value);
            CodeStatementCollection statements = codeObject as CodeStatementCollection;
            // Only a statement collection gets the extra line, and any other result is returned
            // unchanged.
            if (statements != null)
            {
                CodeExpression target = SerializeToExpression(manager, value);
                statements.Add(new CodeAssignStatement(
                    new CodePropertyReferenceExpression(target, "Config"),
                    new CodePrimitiveExpression(((FuncFlowBase)value).Config)));
            }
            return codeObject;
        }

        /// <summary>
        /// 得到组件的默认序列化器
        /// </summary>
        private CodeDomSerializer GetBaseSerializer(IDesignerSerializationManager manager)
        {
            // This looks up the serializer registered for Component.
            return (CodeDomSerializer)manager.GetSerializer(typeof(Component), typeof(CodeDomSerializer));
        }
    }
}
