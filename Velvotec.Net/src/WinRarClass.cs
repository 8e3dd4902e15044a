/*
 * Extracts an archive by starting an external executable from the Build folder under the
 * application base directory. It returns true only when that process exits with code 0, and false
 * on any nonzero exit or exception.
 */
using System.Diagnostics;
using System.IO;

namespace Velvotec.Net
{
    public static class WinRarClass
    {
        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="FilePath">文件的路径</param>
        /// <param name="Files">要解压缩的文件名</param>
        public static bool UnRar(string FilePath, string Files)
        {
            try
            {
                string extractFilePath = Path.Combine(FilePath, Files);
                // Extracts beside the archive into a folder named after it; FilePath "C:\in" and
                // Files "a.rar" give "C:\in\a\".
                string outputDir = Path.Combine(FilePath, Path.GetFileNameWithoutExtension(extractFilePath)) + Path.DirectorySeparatorChar;
                // Both paths are quoted so that spaces inside them stay single arguments.
                string args = string.Format("x -o+ \"{0}\" \"{1}\"", extractFilePath, outputDir);
                using (System.Diagnostics.Process rar_Process = new System.Diagnostics.Process())
                {
                    rar_Process.StartInfo.FileName = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Build", "Velvotec.Rar.exe");
                    rar_Process.StartInfo.Arguments = args;
                    rar_Process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    rar_Process.Start();
                    // Blocks until the tool finishes, so ExitCode can be read.
                    rar_Process.WaitForExit();
                    if (rar_Process.ExitCode != 0)
                        return false;
                    rar_Process.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
