using System;

namespace Core.Dev.ComponentLibrary.Model
{
    /// <summary>
    /// 数据库中的表的字段定义
    /// </summary>
    public struct DBField
    {
        //---------用于转换的信息
        public int XH;
        /// <summary>
        /// Column name of the field.
        /// </summary>
        public string Name; //---------字段名称

        //---------用于编码的信息
        public string Type;//------------字段的数据类型s
        /// <summary>
        /// Declared length of the column.
        /// </summary>
        public int Length;//------------字段长度

        //---------用于维护界面的信息
        public string Comment; //--------字段注释
        public bool IsPkey;//------------是否为主键
        public bool IsQuery; //----------界面是否显示为查询条件
        public bool IsEdit;//------------界面是否显示为维护字段
        /// <summary>
        /// Key of the query statement tied to this field.
        /// </summary>
        public string SQLID;//------------查询语句Key
    }
}
