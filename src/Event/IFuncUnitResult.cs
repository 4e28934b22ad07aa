namespace Core.Dev.ComponentLibrary.Event
{
    /// <summary>
    /// 业务流中业务步骤运行后输出数据结构接口
    /// </summary>
    public interface IFuncUnitResult
    {
        /// <summary>
        /// 流程是否结束
        /// </summary>
        int End { set; get; }

        /// <summary>
        /// 流程错误提示信息
        /// </summary>
        string Message { set; get; }

        /// <summary>
        /// 传递的数据
        /// </summary>
        object Result { set; get; }
    }
}
