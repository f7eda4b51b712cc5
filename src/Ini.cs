/*
 * Reads and writes values in one INI file through the Windows profile-string functions, with the
 * file path fixed at construction. Every call passes that path, so one instance serves exactly one
 * file.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace MyProject
{
    /// <summary>
    /// INI文件操作类
    /// </summary>
    public class Ini
    {
        public Ini(string path)
        {
            sPath = path;
        }
        String sPath;

        #region API函数声明

        [DllImport("kernel32")]//返回0表示失败，非0为成功
        private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);
        [DllImport("kernel32")]//返回取得字符串缓冲区的长度
        private static extern int GetPrivateProfileString(string section, string key,
            string def, System.Text.StringBuilder retVal, int size, string filePath);

        #endregion

        /// <summary>
        /// 写INI文件
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Writue(string section, string key, string value)
        {
            // The function's success result is not passed back to the caller.
            WritePrivateProfileString(section, key, value, this.sPath);
        }
        /// <summary>
        /// 读取INI文件
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string ReadValue(string section, string key)
        {
            // The buffer holds at most 254 characters plus the terminator, so longer values come
            // back cut; a missing key or section yields the empty default.
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, this.sPath);
            return temp.ToString();
        }
    }
}
