using System;
using System.IO;

namespace NorriZo
{
    class Log
    {
        /// <summary>
        /// Appends the message, with the date and time, as one line to log\{type}.log beside the
        /// program.
        /// </summary>
        public void write(string message, string type)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, type + ".log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
