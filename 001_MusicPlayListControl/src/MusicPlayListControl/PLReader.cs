/*
 * Reads a playlist by first resetting its public results, then choosing a reader from the name's
 * last three characters and copying that reader's path list, title and status into its own fields.
 * Failures are reported by raising Error and setting status to ReadError.
 */
using System.IO;
using System.Collections;

namespace MusicPlayListControl
{
    public class PLReader
    {
        public delegate void PLReaderEventHandler(string s);
        public event PLReaderEventHandler Error;
        public ArrayList PathList;
        public string Title;
        public int status;

        public PLReader()
        {
            PathList = new ArrayList();
            this.Title = "";
            this.status = StatusMessage.NotOpen;
        }

        public void read(string FileName)
        {
            PathList.Clear();
            Title = "";
            status = StatusMessage.NotOpen;

            // Only names longer than five characters go on, e.g. "ab.wpl"; Error is raised without
            // a null check, so a handler must be attached before calling read.
            if (FileName.Length <= 5)
            {
                Error("File Name Error. File Name Length is " + FileName.Length );
                status = StatusMessage.ReadError;
                return;
            }

            string extension = FileName.Substring(FileName.Length - 3, 3);

            switch (extension)
            {
                case "wpl":
                    WPLReader w = new WPLReader(FileName);
                    
                    PathList = (ArrayList)w.PathList.Clone();
                    Title = w.Title;
                    status = w.status;

                    break;

                case "m3u":
                    M3uReader m = new M3uReader(FileName);

                    PathList = (ArrayList)m.PathList.Clone();
                    // The title is the full name minus its four-character extension, e.g.
                    // "C:\list.m3u" gives "C:\list", keeping any directory part.
                    Title = FileName.Substring(0, FileName.Length - 4);
                    status = m.status;
                    break;

                default:
                    Error("Extension " + extension + " doesn't respond.");
                    status = StatusMessage.ReadError;
                    break;
            }

        }

    }
}
