using System;
using System.IO;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Text log beside the program, appended to; one time-stamped line per message.
    /// </summary>
    class Log
    {
        private StreamWriter writer = new StreamWriter(new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"), FileMode.Append, FileAccess.Write, FileShare.ReadWrite));

        public void writeIntoLog(string text)
        {
            writer.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " " + text);
            writer.Flush();
        }

        public void closeWriter()
        {
            writer.Close();
        }
    }
}
