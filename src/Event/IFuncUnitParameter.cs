namespace Core.Dev.ComponentLibrary.Event
{
    /// <summary>
    /// 业务流中业务步骤参数接口
    /// </summary>
    public interface IFuncUnitParameter
    {
        /// <summary>
        /// 参数名称
        /// </summary>
        string Name { set; get; }

        /// <summary>
        /// 参数值
        /// </summary>
        object Value { set; get; }
    }
}
