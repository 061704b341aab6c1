/*
 * Writes a list of entries as an extended M3U playlist encoded with code page 932. An empty file
 * name or an empty list is reported through the Error event, and nothing is written.
 */
using System.Collections;
using System.IO;
using System.Text;

namespace MusicPlayListControl
{
    public class m3uWriter
    {
        public delegate void M3uWriterEventHandler(string s);
        public string ErrorStatus = "Normal Status";
        public event M3uWriterEventHandler Error;


        public m3uWriter()
        {

        }

        /// <summary>
        /// m3uファイル出力メソッド
        /// </summary>
        /// <param name="al"></param>
        /// <param name="FilePath"></param>
        public void Write(ArrayList al, string FilePath)
        {
            //ファイル設定
            if (FilePath == "")
            {
                Error("The file name is not filled in.");
                return;
            }

            //ファイル名があるかどうか
            if (al.Count == 0)
            {
                Error("There is no element in the FileList.");
                return;
            }

            //ファイルの存在チェック
            if (!File.Exists(FilePath))
            {
                FileStream f = File.Create(FilePath);
                f.Close();
            }

            // FileMode.Create truncates any existing file, so earlier contents are replaced.
            FileStream fs = new FileStream(FilePath, FileMode.Create);

            StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding(932));

            sw.WriteLine("#EXTM3U");

            // Each entry yields an EXTINF line with duration 0 and the entry's text as title, then
            // the entry itself, then a blank line; for example "a.mp3" produces "#EXTINF:0,a.mp3",
            // "a.mp3", "".
            for (int i = 0; i < al.Count; i++)
            {
                sw.WriteLine("#EXTINF:0," + al[i].ToString());
                sw.WriteLine(al[i].ToString());
                sw.WriteLine("");
            }

            sw.Close();
            fs.Close();
        }

    }
}
