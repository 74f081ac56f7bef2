/*
 * Opens a fixed DWG file through AutoCAD's document collection if it exists, or otherwise writes a
 * notice to the active document's command line; Main calls the same routine.
 */
using System.IO;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;

namespace ConsoleApplication3
{
    class Program
    {
        static void Main(string[] args)
        {
            OpenDrawing();
        }
        /// <summary>
        /// Opening a document means switching between documents, which only an application-context
        /// command can do.
        /// </summary>
        [CommandMethod("OpenDrawing", CommandFlags.Session)]
        //设置OpenDrawing命令在应用程序（会话）上下文中运行
        public static void OpenDrawing()
        {
            // The path is fixed, so the command never prompts for a file.
            string Path = @"C:\Test.DWG";
            // 初始化变量PATH，存储要打开的DWG文件的地址
            DocumentCollection acDocMgr = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager;
            // 创建对象acDocMgr代表着Document集合，用于管理当前打开的所有DWG文件
            if (File.Exists(Path))
                // 判断文件PATH下的文件是否存在
                acDocMgr.Open(Path, false);
            // 如果存在则以非只读方式打开
            else
                acDocMgr.MdiActiveDocument.Editor.WriteMessage("File " + Path + " does not exist.");
            // 如果文件不存在则在CAD命令行中显示提示信息
        }
    }
}
