/*
 * Starts the Windows Forms application. It stores the startup directory, with a trailing
 * backslash, in Pub, and takes the first command-line argument as the file to open when it names
 * an existing file. It then runs FormReadMdb on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace YQreadmdb
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Pub.strMainPath = Application.StartupPath + @"\";
            if (args.Length > 0)//打开文件
            {
                string fullpath = args[0];
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(fullpath);
                // A path that does not exist is ignored, leaving Pub.strFileFullName empty.
                if (fileinfo.Exists)
                {
                    Pub.strFileFullName = fullpath;
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormReadMdb());
        }
    }
}
