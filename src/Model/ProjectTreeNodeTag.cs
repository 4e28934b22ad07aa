namespace Core.Dev.ComponentLibrary.Model
{
    /// <summary>
    /// 工程树上的工程Tag
    /// </summary>
    public struct ProjectTreeNodeTag
    {
        /// <summary>
        /// 工程的中文名
        /// </summary>
        public string NameCN;

        /// <summary>
        /// 工程的英文名
        /// </summary>
        public string NameEN;

        /// <summary>
        /// 工程的级别
        /// [0] ---Platform
        /// [1] ---公共业务应用平台
        /// [2] ---文件服务应用平台
        /// [3] ---组织机构管理
        /// [4] ---客户管理
        /// [5] ---其他业务应用平台
        /// [6] ---通用报表服务
        /// [7] ---ESB服务平台
        /// [8] ---其他服务平台
        /// </summary>
        public int LVL;
    }
}
