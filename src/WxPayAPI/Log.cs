using System;

namespace WxPayAPI
{
    /// <summary>
    /// 自定义日志记录
    /// </summary>
    public class Log
    {
        /// <summary>
        /// 调试
        /// </summary>
        /// <param name="className"></param>
        /// <param name="content"></param>
        public static void Debug(string className, string content)
        {
            // Higher configured levels include the lower ones: 3 writes debug, info and error, 2
            // writes info and error, 1 writes only error, and 0 writes nothing.
            if (WxPayConfig.GetConfig().GetLogLevel() >= 3)
            {
                WriteLog("DEBUG", className, content);
            }
        }

        /// <summary>
        /// 信息
        /// </summary>
        /// <param name="className"></param>
        /// <param name="content"></param>
        public static void Info(string className, string content)
        {
            if (WxPayConfig.GetConfig().GetLogLevel() >= 2)
            {
                WriteLog("INFO", className, content);
            }
        }

        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="className"></param>
        /// <param name="content"></param>
        public static void Error(string className, string content)
        {
            if (WxPayConfig.GetConfig().GetLogLevel() >= 1)
            {
                Log.WriteLog("ERROR", className, content);
            }
        }
        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="type"></param>
        /// <param name="className"></param>
        /// <param name="content"></param>
        protected static void WriteLog(string type, string className, string content)
        {
            // Each line is the local time to the millisecond, the type, then "className: content".
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + type + " " + className + ": " + content);
        }
    }
}
