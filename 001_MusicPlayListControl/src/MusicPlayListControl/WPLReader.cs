/*
 * Loads a WPL playlist as XML and collects its title and the src attribute of each media element
 * under smil/body/seq. All of the work happens in the constructor, and the status field tells
 * callers whether it succeeded.
 */
using System;
using System.Xml;
using System.Collections;

namespace MusicPlayListControl
{
    public class WPLReader
    {
        public ArrayList PathList;
        public string FileName;
        public string Title;
        public int status = StatusMessage.NotOpen;
        

        public WPLReader(string FilePath)
        {
            PathList = new ArrayList();
            FileName = FilePath;
            reader();
        }

        /// <summary>
        /// Any exception, such as a missing file, malformed XML or an absent title or seq node
        /// (which gives a null dereference), is written to the console and sets status to
        /// ReadError. Paths added before the failure stay in PathList.
        /// </summary>
        private void reader()
        {
            XmlDocument doc = new XmlDocument();

            try
            {
                doc.Load(FileName);

                XmlNode aTitleNode = doc.SelectSingleNode("smil/head/title");
                Title = aTitleNode.InnerText;
                

                XmlNode track1Node = doc.SelectSingleNode("smil/body/seq");
                XmlElement elt = (XmlElement)track1Node;

                // GetElementsByTagName searches all descendants of seq, not just its direct
                // children, and returns them in document order.
                XmlNodeList list = elt.GetElementsByTagName("media");

                for (int i = 0; i < list.Count; i++)
                {
                    XmlElement e = (XmlElement)list.Item(i);
                    // A media element without a src attribute adds an empty string.
                    PathList.Add(e.GetAttribute("src"));
                }

                status = StatusMessage.normal;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                status = StatusMessage.ReadError;
            }
        }


    }
}
