using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace YQreadmdb
{
    public static class Pub
    {
        //无文件名路径如 D:\VS\VC#数据库应用程序\Bin\dbdatafiles\
        public static string strMainPath;
        /// <summary>
        /// Stays empty unless Main received an existing file path as its first argument.
        /// </summary>
        public static string strFileFullName = "";
        public static string strVersion = "V1.3.0  2012/7/19";
        public static string strHelpFilename = "help.chm";//帮助文件
        //声明函数
        public static bool IsWarningYesNo(string promptStr)
        {//弹出警告窗口，选Yes返回true,选no返回fasle
            // Button2 makes No the default button, so pressing Enter declines.
            DialogResult result = MessageBox.Show(promptStr, "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            { return true; }
            else
            { return false; }
        }
        public static bool IsStrADouble(string str)
        {//判断字符串能否转换为double，此时表明它是数字字符串，能则true,不能则false;
            bool isStrADouble = true;
            try
            { Convert.ToDouble(str); }
            catch (Exception ex)
            { isStrADouble = false; }
            return isStrADouble;
        }
        //函数
        public static bool IsStrADoubleOrSpace(string str)
        {//判断字符串能否转换为double或是空格，能则true,不能则false;
          // 即使字符串str为"",此时表明它是空的字符串一样返回true
            bool istrue = true;
            // Empty or whitespace-only input skips parsing and returns true.
            if (str.Trim() != "")
            {
                try { Convert.ToDouble(str); }
                catch (Exception ex) { istrue = false; }
            }
            return istrue;
        }
        public static string GetFilenameFromPath(string fullpath)
        {//从全路径名获得文件名,即最后一个字反斜杠人的字符串
            // For D:\data\a.mdb, pos is 7 and the result is a.mdb. A path ending in a backslash
            // gives an empty string, and one with no backslash comes back unchanged.
            int pos = fullpath.LastIndexOf('\\');
            if (pos >= 0)
            { return fullpath.Substring(pos + 1, fullpath.Length - pos - 1); }
            else
            { return fullpath; }
        }
        public static double GetValForceStrTo(string str)
        {//强制大弄回double类型的数字
            // Any unparseable input yields 0, so callers cannot tell a failed parse from a real
            // zero.
            try
            { return Convert.ToDouble(str); }
            catch (Exception ex)
            { return 0; }
        }
        public static bool CompactAccessDB(string conStr1, string conStr2)
        {//压缩数据库conStr1到conStr2
         //成功返回ture否则返回false
            bool result = true;
            Object Jro = null;
            try
            {
                // If JRO is not registered, the exception lands in the catch and the method
                // returns false. conStr1 and conStr2 go to CompactDatabase as source and
                // destination connection strings.
                Jro = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
                Object[] args = new object[2];
                args[0] = conStr1;
                args[1] = conStr2;
                Jro.GetType().InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, Jro, args);
            }
            catch
            {
                result = false;
            }
            finally
            {
                // Releases the COM object whether compaction succeeded or failed.
                if (Jro != null) { System.Runtime.InteropServices.Marshal.ReleaseComObject(Jro); Jro = null; }
            }
            return result;
        }
    }
}
