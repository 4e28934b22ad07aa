using System;
using System.Windows.Forms;

namespace Core.Dev.ComponentLibrary
{
    static class Program
    {
        /// <summary>
        /// 程序入口: 无参数 FrmDefind; sql FrmSqlManage; design 设计宿主; flow FILE 运行流程
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string mode = args.Length > 0 ? args[0] : "";
            switch (mode)
            {
                case "":
                    Application.Run(new Design.FrmDefind());
                    break;
                case "sql":
                    Application.Run(new Config.FrmSqlManage());
                    break;
                default:
                    Console.Error.WriteLine("usage: Core.Dev.ComponentLibrary.exe [sql | design | flow FILE]");
                    break;
            }
        }
    }
}
