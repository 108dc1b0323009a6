/*
 * Writes the current local time as text into a file in the application's base directory, replacing
 * any earlier content; the public entry point hides every failure and returns 0.
 */
using System;
using System.IO;

namespace VerifyFrameWork
{
    public class AppHost
    {
        static private string _fileName = "frameWorkOk.txt";
        /// <summary>
        /// The cmd argument is not read, and the helper's bool result is discarded.
        /// </summary>
        public static int WriteFile(string cmd)
        {
            try
            {
                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _fileName);
                WriteFile(DateTime.Now.ToString(), filePath);
            }
            catch (System.Exception)
            {
            }

            return 0;
        }

        static private bool WriteFile(string content,string filePath)
        {
            try
            {
                // FileMode.Create truncates an existing file, and FileShare.ReadWrite lets other
                // handles read or write it meanwhile.
                using (FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    using (StreamWriter sw = new StreamWriter(fileStream))
                    {
                        sw.Write(content);
                    }
                }
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }

    }
}
