namespace Core.Dev.ComponentLibrary.Common
{

    /// <summary>
    /// Navigation and edit buttons of an edit template.
    /// </summary>
    public enum EditTemplateButtonType
    {
        First, //----------第一条记录
        Fore,   //---------前一条记录
        Next,   //---------后一条记录
        Last,   //---------最后一条记录
        Add,    //---------增加记录
        Delete, //---------删除记录
        Edit,   //---------编辑记录
        Close,  //---------关闭记录
    }
}
