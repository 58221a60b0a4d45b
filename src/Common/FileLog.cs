/*
 * Writes log text to files in LogDirectory. Write only queues a line, and a background thread
 * started by Initialize appends queued lines to message.log, while ExceptionWrite and the
 * DEBUG-only methods append at once. One lock guards the queue, the directory and every file
 * write. Exit stops the thread, which then flushes what remains, and LogRotate renames oversized
 * files into numbered backups. Initialize must run before Write, since the queue is created there.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace CyroNix.Common
{
    class FileLog
    {
        private const int TIME_SPAN = 100;

        public string LogDirectory
        {
            get { lock (m_lock) { return m_logDirectory; } }
            set { lock (m_lock) { m_logDirectory = value; } }
        }

        /// <summary>
        /// SIZE is the byte length above which Rotate renames a log; LOGFILECOUNT is how many
        /// numbered backups are kept.
        /// </summary>
        public int SIZE { get; set; }
        public int LOGFILECOUNT { get; set; }
        
        private Queue<string> m_queue;
        private int m_quesize;
        private Thread m_thread;
        private bool m_threadExit;
        private string m_debugTraceLog = "debugtrace.log";
        private string m_exceptionLog = "exception.log";
        private string m_messageLog = "message.log";
        private readonly object m_lock = new object();
        private string m_logDirectory = "";

        public FileLog()
        {
        }

        public void Initialize(int quesize)
        {
            m_quesize = quesize;
            m_queue = new Queue<string>(m_quesize);
            m_threadExit = false;
            m_thread = new Thread(WriteThread);
            m_thread.Name = "FileLogThread";
            m_thread.Start();
        }

        public void Exit()
        {
            if (null != m_thread)
            {
                // Setting the flag lets the loop finish its current pass; Join then waits until
                // the thread has flushed the queue.
                m_threadExit = true;
                m_thread.Join();
                m_thread = null;
            }
        }

        /// <summary>
        /// Conditional("DEBUG") removes calls to this method from callers built without DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        public void DebugTrace(string text)
        {
            lock (m_lock)
            {
                Listener(Path.Combine(m_logDirectory, m_debugTraceLog), text);
            }
        }

        [Conditional("DEBUG")]
        public void DebugString(string filename, string text)
        {
            lock (m_lock)
            {
                Listener(filename, text);
            }
        }

        public void ExceptionWrite(string text)
        {
            lock (m_lock)
            {
                Listener(Path.Combine(m_logDirectory, m_exceptionLog), text);
            }
        }

        public void Write(string text)
        {
            lock (m_lock)
            {
                // When the queue is full, every pending line is dropped and only the new one is
                // kept; with quesize 100, the 101st line discards the 100 before it.
                if (m_queue.Count >= m_quesize)
                {
                    m_queue.Clear();
                    m_queue.Enqueue(text);
                }
                else
                {
                    m_queue.Enqueue(text);
                }
            }
        }

        private void WriteThread()
        {
            while (!m_threadExit)
            {
                lock (m_lock)
                {
                    // One line per pass, followed by a 100 ms sleep outside the lock, so at most
                    // about ten lines a second reach the file while the thread runs.
                    if (m_queue.Count > 0)
                    {
                        string text = string.Empty;
                        text = m_queue.Dequeue();
                        Listener(Path.Combine(m_logDirectory, m_messageLog), text);
                    }
                }
                Thread.Sleep(TIME_SPAN);
            }
            Flush();
        }

        private void Flush()
        {
            lock (m_lock)
            {
                while (m_queue.Count > 0)
                {
                    string text = string.Empty;
                    text = m_queue.Dequeue();
                    Listener(Path.Combine(m_logDirectory, m_messageLog), text);
                }
            }
        }

        private void Listener(string filename, string text)
        {
            try
            {                
                // The file is opened in append mode for each line and closed again, so no handle
                // stays open between writes.
                using (StreamWriter sw = new StreamWriter(filename, true))
                {
                    sw.WriteLine(text);
                }
            }
            catch (Exception e1)
            {
                Trace.WriteLine(e1.ToString());
                Trace.WriteLine("Log write error in file " + filename);
                // On failure the line goes to a file of the same name in the temp folder, and if
                // that also fails it is written to Trace.
                string tmpfilename = Path.Combine(Path.GetTempPath(), Path.GetFileName(filename));
                try
                {
                    using (StreamWriter sw = new StreamWriter(tmpfilename, true))
                    {
                        sw.WriteLine(text);
                    }
                }
                catch (Exception e2)
                {
                    Trace.WriteLine("Log write error in file " + tmpfilename);
                    Trace.WriteLine(e2.ToString());
                    Trace.WriteLine(text);
                }
            }
        }

        public bool LogRotate(ErrorInfo error)
        {
            string[] list = { m_messageLog, m_exceptionLog, m_debugTraceLog };
            // Stops at the first file that fails, leaving later files unrotated and the failure
            // recorded in error.
            foreach (string item in list)
            {
                try
                {
                    Rotate(Path.Combine(m_logDirectory, item), SIZE, LOGFILECOUNT);
                }
                catch (Exception exception)
                {
                    error.SetError("Rotate failure.", exception);
                    return false;
                }
            }
            return true;
        }

        private void Rotate(string filename, long size, int fileCount)
        {
            var fi = new FileInfo(filename);
            // Rotates only when the file exists and is strictly larger than size.
            if (fi.Exists && (size < fi.Length))
            {
                string filenameWithoutExtension = Path.GetFileNameWithoutExtension(filename);
                string baseName = Path.GetDirectoryName(filename) + Path.DirectorySeparatorChar;
                string extension = Path.GetExtension(filename);
                string rotateFile = baseName + filenameWithoutExtension + fileCount + extension;
                if (File.Exists(rotateFile))
                {
                    File.Delete(rotateFile);
                }
                // Shifts backups up by one, starting from the highest. With fileCount 3, name3 is
                // deleted, name2 becomes name3, name1 becomes name2, and the live file becomes
                // name1.
                for (int i = fileCount - 1; 0 < i; i--)
                {
                    string temporaryFilename = baseName + filenameWithoutExtension + i + extension;
                    if (File.Exists(temporaryFilename))
                    {
                        File.Move(temporaryFilename, rotateFile);
                    }
                    rotateFile = temporaryFilename;
                }
                File.Move(filename, rotateFile);
            }
        }
    }
}
