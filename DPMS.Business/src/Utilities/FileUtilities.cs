/*
 * Opens a file that another process may still hold, retrying on IOException after a 50 ms pause.
 * It returns a stream at position 0, or null once all attempts fail, and returns null at once if
 * attempts is 0 or less.
 */
using System.IO;
using System.Threading;

namespace DPMS.Business.Utilities
{
    public static class FileUtilities
    {
        public static FileStream WaitForFile(string fullPath, FileMode mode, FileAccess access, FileShare share, int attempts)
        {
            for (var numTries = 0; numTries < attempts; numTries++)
            {
                FileStream fs = null;
                try
                {
                    fs = new FileStream(fullPath, mode, access, share);
                    // Reading one byte checks that the handle really works, and the seek then
                    // undoes that read.
                    if (fs.CanRead)
                        fs.ReadByte();
                    fs.Seek(0, SeekOrigin.Begin);
                    return fs;
                }
                catch (IOException)
                {
                    if (fs != null)
                        fs.Dispose();
                    Thread.Sleep(50);
                }
            }

            return null;
        }
    }
}
