/*
 * Decides from a file name's last four characters whether it is a .wpl or .m3u playlist, and
 * defines an event-argument type that holds a message string.
 */
using System;

namespace MusicPlayListControl
{
    /// <summary>
    /// 音楽プレイリストファイル
    /// </summary>
    public class PLCheck
    {
        /// <summary>
        /// プレイリストファイルの拡張子チェック
        /// </summary>
        /// <param name="filename"></param>
        public static bool musicPlayListCheck(string filename)
        {

            bool Check = false;

            // Names shorter than five characters return false, so at least one character must come
            // before the four-character extension; for example "a.wpl" passes.
            if (filename.Length < 5)
            {
                return Check;
            }

            string extension = filename.Substring(filename.Length - 4, 4);

            // The comparison is case-sensitive, so ".WPL" returns false.
            if (extension == ".wpl")
            {
                Check = true;
                return Check;
            }

            if (extension == ".m3u")
            {
                Check = true;
                return Check;
            }

            return Check;

        }
    }

    /// <summary>
    /// 音楽プレイリスト配列導出でのイベント処理でのExceptionクラス
    /// </summary>
    public class PLReaderEventArgs : System.EventArgs
    {

        public string Message;

        public PLReaderEventArgs()
        {

        }

        public PLReaderEventArgs(string s)
        {
            Message = s;
        }
    }

}
