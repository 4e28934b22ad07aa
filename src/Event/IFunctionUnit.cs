using System;
using System.Collections.Generic;
using System.Drawing;

namespace Core.Dev.ComponentLibrary.Event
{
    /// <summary>
    /// Role of a step within a flow: entry point, ordinary step or exit point.
    /// </summary>
    [Serializable]
    public enum EFuncUnitType
    {
        Start,
        Unit,
        End
    }

    /// <summary>
    /// 业务流中业务步骤接口
    /// </summary>
    public interface IFunctionUnit
    {
        /// <summary>
        /// 单元编号
        /// </summary>
        string ID { set; get; }

        /// <summary>
        /// 单元名称
        /// </summary>
        string Caption { set; get; }

        /// <summary>
        /// 单元描述
        /// </summary>
        string Description { set; get; }

        /// <summary>
        /// 后继单元
        /// </summary>
        int Start { set; get; }

        /// <summary>
        /// 后继单元
        /// </summary>
        List<int> End { set; get; }

        /// <summary>
        /// 程序集的名字
        /// </summary>
        string AssemblyName { set; get; }

        /// <summary>
        /// 类的名字
        /// </summary>
        string ClassName { set; get; }

        /// <summary>
        /// 在图上的位置
        /// </summary>
        Point Location { set; get; }

        /// <summary>
        /// 图标索引值
        /// </summary>
        int ImageKey { set; get; }

        /// <summary>
        /// Start, Unit or End role of this step in the flow.
        /// </summary>
        EFuncUnitType Type { set; get; }
    }
}
