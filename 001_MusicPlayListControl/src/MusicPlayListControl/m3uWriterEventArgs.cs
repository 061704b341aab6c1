/*
 * Event argument carrying a message string, set by the one-argument constructor.
 */
using System;

namespace MusicPlayListControl
{
    public class m3uWriterEventArgs : System.EventArgs
    {
        public string Message;

        public m3uWriterEventArgs()
        {

        }

        public m3uWriterEventArgs(string s)
        {
            Message = s;
        }
    }
}
