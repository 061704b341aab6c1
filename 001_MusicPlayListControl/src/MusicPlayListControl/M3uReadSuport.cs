/*
 * Reads an M3U playlist file one non-empty line at a time, decoding it with code page 932. The
 * constructor opens the file and records success or the IOException message, and each ReadLine
 * call then returns the next non-blank line. At end of file the reader closes itself, so the whole
 * file is read in a single pass.
 */
using System.Text;
using System.IO;

namespace MusicPlayListControl
{
    /// <summary>
    /// M3uReadSuport
    /// </summary>
    public class M3uReadSuport
    {
        FileStream fs;
        StreamReader sr;
        /// <summary>
        /// Set to normal only after both streams open. Close resets it to NotOpen, which makes
        /// later ReadLine calls return null instead of touching closed streams.
        /// </summary>
        public int FileOpenFlg = StatusMessage.NotOpen;
        /// <summary>
        /// Keeps its default text unless opening throws an IOException, in which case it holds the
        /// exception message.
        /// </summary>
        public string FileOpenStatus = "Normal Status";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="m3ufile"></param>
        public M3uReadSuport(string m3ufile)
        {
            try
            {
                fs = new FileStream(m3ufile, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(fs, Encoding.GetEncoding(932));
                FileOpenFlg = StatusMessage.normal;
            }
            catch (IOException e)
            {
                FileOpenFlg = StatusMessage.ReadError;
                FileOpenStatus = e.Message;
            }
        }


        /// <summary>
        /// 1行読む
        /// </summary>
        /// <returns></returns>
        public string ReadLine()
        {
            string line;

            // Covers both a failed open and a file already read to the end and closed.
            if (FileOpenFlg != StatusMessage.normal)
            {
                return null;
            }

            // Blank lines are skipped, so a file of only blank lines gives null on the first call.
            while ((line = sr.ReadLine()) != null)
            {
                if (line != "")
                {
                    break;
                }
            }
            if (line == null)
            {
                // End of file releases both streams at once, so the caller never has to close
                // anything.
                Close();
            }

            return line;

        }
        /// <summary>
        /// 終了メソッド
        /// </summary>

        void Close()
        {
            sr.Close();
            fs.Close();
            FileOpenFlg = StatusMessage.NotOpen;
        }
    }
}
