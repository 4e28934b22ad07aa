namespace Core.Dev.ComponentLibrary.Config
{
    /// <summary>
    /// SQL分类(目录树节点的Tag)
    /// </summary>
    public class STRUCT_CD01_SQLTYPE
    {
        /// <summary>分类ID</summary>
        public string SQLID;
        /// <summary>分类名称</summary>
        public string SQLName;
        /// <summary>备注</summary>
        public string SQLRemark;

        public STRUCT_CD01_SQLTYPE()
        {
        }

        public STRUCT_CD01_SQLTYPE(string id, string name, string remark)
        {
            SQLID = id;
            SQLName = name;
            SQLRemark = remark;
        }
    }
}
