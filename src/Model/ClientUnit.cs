/*
 * Holds solution, project, class and method names, each paired with a CN counterpart field.
 */
using System.Collections.Generic;

namespace Core.Dev.ComponentLibrary.Model
{
    /// <summary>
    /// 表现层方法定位, 用于编辑菜单
    /// </summary>
    public struct ClientUnit
    {
        public string SolutionName; 
        public string ProjectName;
        public string ClassName;
        /// <summary>
        /// Nothing ties MethodNames to MethodNamesCN by length or order.
        /// </summary>
        public List<string> MethodNames;

        public string SolutionNameCN;
        public string ProjectNameCN;
        public string ClassNameCN;
        public List<string> MethodNamesCN;
    }
}
