/*
 * Static front end for a FileLog. Initialize creates the log directory, rotates old logs and
 * installs the logger; after that, Write prefixes each message with a local timestamp. Before
 * Initialize or after Exit, Write does nothing.
 */
using System;
using System.IO;

namespace CyroNix.Common
{
    static class Log
    {
        private static FileLog m_FileLog = null;

        // ログ出力の初期化(ログフォルダ作成とローテーション)
        public static void Initialize(FileLog fileLog, ErrorInfo errorInfo)
        {
            Directory.CreateDirectory(fileLog.LogDirectory);
            // A failed rotation is only printed to the console, and the logger is installed
            // anyway.
            if (fileLog.LogRotate(errorInfo) == false)
            {
                Console.WriteLine(errorInfo.ToString());
            }
            m_FileLog = fileLog;
        }

        // 時刻付きでログを出力
        public static void Write(string text)
        {
            m_FileLog?.Write(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + text);
        }

        // ログ出力スレッドの終了
        public static void Exit()
        {
            m_FileLog?.Exit();
            m_FileLog = null;
        }
    }
}
