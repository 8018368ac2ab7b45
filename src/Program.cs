/*
 * Starts the item editor from the command line: fewer than two arguments prints the usage and
 * exits, the first argument is parsed case-sensitively as a ClikeType name (an unknown name
 * throws), and a missing third argument becomes an empty plan name.
 */
using System;
using System.Windows.Forms;
using gy;

namespace lcjh
{
    static class Program
    {
        /// <summary>
        /// 用法：lcjh.exe add|edit|view 编号 计划名称
        /// 新增时编号为计划编号（如 0001），修改、查看时为项目编号（如 000101）
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("用法: lcjh.exe add|edit|view 编号 计划名称");
                return;
            }
            // 没有登录，当前用户取操作系统的用户名
            DebugFoldClass.Userid = Environment.UserName;
            Application.EnableVisualStyles();
            Application.Run(new FrmLcjhItemAdd((ClikeType)Enum.Parse(typeof(ClikeType), args[0]), args[1], args.Length > 2 ? args[2] : ""));
        }
    }
}
