/*
 * Exercises the playlist reader and the m3u writer against real files. WPL entries are taken as
 * written, and m3u files are read as Shift-JIS (code page 932), with relative entries resolved
 * against the list's own folder. Failures set StatusMessage.ReadError, leave PathList empty and
 * for some inputs report a message through the Error event. The writer's exact output is compared
 * and then read back.
 */
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text;
using MusicPlayListControl;
using NUnit.Framework;

namespace on_ple.Tests
{
    public class LibraryTests
    {
        [Test]
        public void ReadsWplTitleAndMedia()
        {
            string wpl = Path.Combine(T.Dir(), "list.wpl");
            File.WriteAllText(wpl, "<?wpl version=\"1.0\"?><smil><head><title>朝の曲</title></head><body><seq>" +
                "<media src=\"C:\\music\\a.mp3\"/><media src=\"/music/b.wav\"/></seq></body></smil>");
            PLReader r = new PLReader();

            r.read(wpl);

            Assert.AreEqual(StatusMessage.normal, r.status);
            Assert.AreEqual("朝の曲", r.Title);
            CollectionAssert.AreEqual(new[] { "C:\\music\\a.mp3", "/music/b.wav" }, r.PathList);
        }

        [Test]
        public void ReadsShiftJisM3uWithRelativeAndAbsoluteEntries()
        {
            string dir = T.Dir("AlbumA");
            string m3u = Path.Combine(dir, "mix.m3u");
            // Written in code page 932. The #EXTINF lines and the blank line are skipped, and the
            // relative 一.wav resolves into the list's folder.
            File.WriteAllText(m3u, "#EXTM3U\r\n#EXTINF:0,曲\r\n/tmp/music/AlbumB/three.wav\r\n\r\n#EXTINF:0,一\r\n一.wav\r\n", Encoding.GetEncoding(932));
            PLReader r = new PLReader();

            File.SetAttributes(m3u, FileAttributes.ReadOnly);
            Chattr("+i", m3u);  // root ignores the read-only mode bit, not the immutable flag
            // The finally block clears the immutable flag even if reading throws, so the file can
            // be changed or deleted afterwards.
            try { r.read(m3u); } finally { Chattr("-i", m3u); }

            Assert.AreEqual(StatusMessage.normal, r.status);
            // An m3u title is the list's full path without its extension.
            Assert.AreEqual(Path.Combine(dir, "mix"), r.Title);
            CollectionAssert.AreEqual(new[] { "/tmp/music/AlbumB/three.wav", Path.Combine(dir, "一.wav") }, r.PathList);
        }

        static void Chattr(string flag, string path)
        {
            // UseShellExecute must be false to run the command directly. WaitForExit is needed
            // before ExitCode can be read, and a nonzero code fails the test.
            Process p = Process.Start(new ProcessStartInfo("chattr", flag + " " + path) { UseShellExecute = false });
            p.WaitForExit();
            Assert.AreEqual(0, p.ExitCode);
        }

        /// <summary>
        /// A missing folder, a missing file and truncated XML each end in ReadError with an empty
        /// list.
        /// </summary>
        [TestCase("gone/list.m3u", null)]
        [TestCase("gone.wpl", null)]
        [TestCase("cut.wpl", "<?wpl version=\"1.0\"?><smil><head><title>x</title></head><body><seq><media src=\"a.mp3\"/>")]
        public void UnreadableListsReportReadError(string name, string content)
        {
            string path = Path.Combine(T.Dir(), name);
            if (content != null) File.WriteAllText(path, content);
            PLReader r = new PLReader();

            r.read(path);

            Assert.AreEqual(StatusMessage.ReadError, r.status);
            Assert.IsEmpty(r.PathList);
        }

        /// <summary>
        /// "a.m3u" has 5 characters, and the message quotes that length. A .txt extension is
        /// refused by name.
        /// </summary>
        [TestCase("a.m3u", "File Name Error. File Name Length is 5")]
        [TestCase("/tmp/list.txt", "Extension txt doesn't respond.")]
        public void ReadErrorsGoThroughError(string name, string message)
        {
            PLReader r = new PLReader();
            string said = null;
            r.Error += s => said = s;

            r.read(name);

            Assert.AreEqual(message, said);
            Assert.AreEqual(StatusMessage.ReadError, r.status);
            Assert.IsEmpty(r.PathList);
        }

        [Test]
        public void WritesM3uThatReadsBack()
        {
            string m3u = Path.Combine(T.Dir(), "saved.m3u");
            // The earlier content must be replaced, not appended to.
            File.WriteAllText(m3u, "old content that must go\r\n");

            new m3uWriter().Write(new ArrayList { "/music/曲.wav", "/music/b.mp3" }, m3u);

            // Each entry produces an #EXTINF:0 line holding the full path, the path itself and a
            // blank line. The file is decoded as 932, and platform newlines are normalised so the
            // comparison works on any OS.
            Assert.AreEqual("#EXTM3U\r\n#EXTINF:0,/music/曲.wav\r\n/music/曲.wav\r\n\r\n#EXTINF:0,/music/b.mp3\r\n/music/b.mp3\r\n\r\n",
                File.ReadAllText(m3u, Encoding.GetEncoding(932)).Replace(System.Environment.NewLine, "\r\n"));
            PLReader r = new PLReader();
            r.read(m3u);
            CollectionAssert.AreEqual(new[] { "/music/曲.wav", "/music/b.mp3" }, r.PathList);
        }

        [TestCase("", "/music/a.wav", "The file name is not filled in.")]
        [TestCase("empty.m3u", null, "There is no element in the FileList.")]
        public void WriteErrorsGoThroughError(string name, string entry, string message)
        {
            // An empty name is passed as is, without being combined into a folder.
            string path = name == "" ? "" : Path.Combine(T.Dir(), name);
            m3uWriter w = new m3uWriter();
            string said = null;
            w.Error += s => said = s;

            w.Write(entry == null ? new ArrayList() : new ArrayList { entry }, path);

            Assert.AreEqual(message, said);
            // Neither error case creates a file.
            if (path != "") Assert.IsFalse(File.Exists(path));
        }
    }
}
