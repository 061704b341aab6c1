/*
 * Turns an M3U playlist into a list of absolute track paths. The constructor reads the whole file
 * through M3uReadSuport, one line at a time, until it returns null. Header and info lines are
 * skipped, and every other line is stored as a path, resolved against the playlist's folder when
 * it is relative.
 */
using System.IO;
using System.Collections;

namespace MusicPlayListControl
{
    /// <summary>
    /// M3uReader
    /// </summary>
    public class M3uReader
    {
        M3uReadSuport mrs;
        public ArrayList PathList = new ArrayList();
        public ArrayList NameList;
        private string FileName = "";
        bool extFlg;
        /// <summary>
        /// Stays NotOpen when the parameterless constructor is used.
        /// </summary>
        public int status = StatusMessage.NotOpen;


        /// <summary>
        /// M3uReader
        /// </summary>
        public M3uReader()
        {

        }

        /// <summary>
        /// M3uReader
        /// </summary>
        /// <param name="s"></param>
        public M3uReader(string s)
        {
            FileName = s;

            mrs = new M3uReadSuport(FileName);
            extFlg = false;

            reader();
            // After a full read the support object has closed itself and reports NotOpen, so any
            // value other than ReadError maps to normal.
            status = mrs.FileOpenFlg == StatusMessage.ReadError ? StatusMessage.ReadError : StatusMessage.normal;
        }


        /// <summary>
        /// m3uファイルをパースするメソッド
        /// </summary>
        /// <returns></returns>
        private void reader()
        {
            string line;

            string pathname = System.IO.Path.GetDirectoryName(FileName);

            while ((line = mrs.ReadLine()) != null)
            {
                // Only the first 7 characters are compared, so "#EXTINF:123,Title" matches the
                // "#EXTINF" case, while a shorter line such as "a.mp3" is compared whole and falls
                // through to the default case.
                switch (line.Length >= 7 ? line.Substring(0, 7) : line)
                {
                    case "#EXTM3U":
                        extFlg = true;
                        break;
                    case "#EXTINF":
                        break;
                    default:
                        
                        if (!Path.IsPathRooted(line))
                        {
                            // For example, "music\a.mp3" in a playlist at "C:\lists\x.m3u" becomes
                            // "C:\lists\music\a.mp3".
                            line = Path.Combine(pathname, line);
                        }
                        PathList.Add(line);
                        break;
                }
            }
        }

    }
}
