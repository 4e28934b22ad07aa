namespace Core.Dev.ComponentLibrary.Event
{
    /// <summary>
    /// 业务流接口
    /// </summary>
    public interface IFuncFlow
    {
        /// <summary>
        /// 流程编号
        /// </summary>
        string ID { set; get; }

        /// <summary>
        /// 流程名称
        /// </summary>
        string Caption { set; get; }

        /// <summary>
        /// 流程简介
        /// </summary>
        string Description { set; get; }

        /// <summary>
        /// 流程配置(以XML的形式)
        /// </summary>
        string Config { set; get; }
    }
}
