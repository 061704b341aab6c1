/*
 * Builds a music folder with two albums and a playlist, makes the main window, and drives it by
 * calling its handlers directly. The tests check the list box, the MusicAccess player state and
 * the Audio object. They cover startup settings read and saved through DatWriter and DatReader,
 * folder and playlist listing, the folder tree, playback keys and buttons, end-of-song patterns,
 * seek and volume, list editing and saving, and the wake-up and sleep timers. Audio is read again
 * after each step because every new song gets its own Audio object. Setup rebuilds the folders and
 * main before every test, and teardown disposes main.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using NUnit.Framework;

namespace on_ple.Tests
{
    /// <summary>The main window, made as main.Main makes it.</summary>
    public class MainTests
    {
        string music, albumA, albumB;
        main m;
        MusicAccess ms { get { return (MusicAccess)T.Get(m, "ms"); } }
        ListBox list { get { return m.music_list; } }

        [SetUp]
        public void Folders()
        {
            music = T.Dir("music");
            albumA = Directory.CreateDirectory(Path.Combine(music, "AlbumA")).FullName;
            albumB = Directory.CreateDirectory(Path.Combine(music, "AlbumB")).FullName;
            T.Wav(Path.Combine(albumA, "one.wav"), 0.3);
            T.Wav(Path.Combine(albumA, "two.wav"), 0.3);
            T.Wav(Path.Combine(albumB, "three.wav"), 0.3);
            // mix.m3u lists AlbumB's three.wav by absolute path and one.wav relative to AlbumA, so
            // viewing AlbumA shows four items.
            File.WriteAllText(Path.Combine(albumA, "mix.m3u"), "#EXTM3U\r\n" + Path.Combine(albumB, "three.wav") + "\r\none.wav\r\n");
            m = T.NewMain();
        }

        [TearDown]
        public void Close()
        {
            m.Dispose();
        }

        /// <summary>
        /// The item texts as shown, which are file names, not full paths.
        /// </summary>
        string[] Items() { return list.Items.Cast<object>().Select(o => o.ToString()).ToArray(); }

        void View(string path) { T.Call(m, "view_music_list", path); }

        /// <summary>
        /// Only the file name is compared, so one.wav from AlbumA and the one.wav reached through
        /// mix.m3u look the same here.
        /// </summary>
        string Playing() { return Path.GetFileName(ms.playMusicName); }

        [Test]
        public void StartMakesFoldersAppliesSettingsAndWritesThemBack()
        {
            // The main made in setup is disposed so that the settings written next are read by a
            // fresh main.
            m.Dispose();
            DatWriter w = new DatWriter();
            w.volume = 30; w.do_fdr = albumA; w.mute = true; w.do_sts = main.do_one;
            w.wakeup_volume = 70; w.wakeup_hrs = 6; w.wakeup_mnt = 45; w.wakeup_fdr = albumB; w.wakeup_snooze = true;
            w.sleep_hrs = 23; w.sleep_mnt = 5; w.sleep_keepOn = true; w.sleep_bset = false;
            w.root_fdr_list.Add(music); w.root_fdr_def = music;
            w.form_left = 40; w.form_top = 50; w.form_mm = main.form_min; w.form_fdr = main.form_fdr_close; w.s_backColor = Color.FromArgb(22, 22, 22);
            w.write();

            m = new main();

            Assert.IsTrue(File.Exists(MakeEnvironment.EnvFilePath));
            Assert.IsTrue(Directory.Exists(MakeEnvironment.PlayListPath));
            Assert.AreEqual(30, Volume().Value);
            // Four items are AlbumA's two songs plus the two entries of mix.m3u, expanded in
            // place.
            Assert.AreEqual(4, list.Items.Count);
            Assert.IsTrue(ms.mute);
            Assert.AreEqual(main.do_one, m.do_ptn_sts);
            WakeUp wu = (WakeUp)T.Get(m, "wu");
            Assert.AreEqual(new object[] { 70, 6, 45, albumB, true }, new object[] { wu.volume, wu.hrs, wu.mnt, wu.fdr, wu.snooze });
            Sleep sl = (Sleep)T.Get(m, "sl");
            // The sleep bset is false as saved, while the wake-up bset reads true.
            Assert.AreEqual(new object[] { 23, 5, true, false, true }, new object[] { sl.hrs, sl.mnt, sl.keepOn, sl.bset, wu.bset });
            // The playlist entry is appended after the saved root folder.
            CollectionAssert.AreEqual(new[] { music, "プレイリスト" }, ((ListBox)T.Get(m, "root_list")).Items);
            // With form_min, the window takes the saved position and a 338 by 129 size.
            Assert.AreEqual(new Rectangle(40, 50, 338, 129), m.Bounds);
            Assert.AreEqual(Color.FromArgb(22, 22, 22).ToArgb(), m.BackColor.ToArgb());

            T.Call(m, "do_ptn_MouseClick", null, T.Left);
            // One pattern click moves do_one to do_one_roop, and the size button switches to
            // form_max. Both, along with the last folder viewed, are saved on dispose and checked
            // through DatReader.
            T.Call(m, "form_mm_button_MouseClick", null, T.Left);
            View(albumB);
            m.Dispose();

            DatReader r = new DatReader();
            Assert.AreEqual(albumB, r.do_fdr);
            Assert.AreEqual(main.do_one_roop, r.do_sts);
            Assert.AreEqual(new object[] { 30, true, 70, 23, music, main.form_max }, new object[] { r.volume, r.mute, r.wakeup_volume, r.sleep_hrs, r.root_fdr_def, r.form_mm });
        }

        [Test]
        public void ListsAFolderWithItsPlaylistsExpandedInPlaceAndAPictureBehind()
        {
            new Bitmap(40, 20).Save(Path.Combine(albumA, "cover.png"));

            View(albumA);

            string[] items = Items();
            CollectionAssert.AreEquivalent(new[] { "one.wav", "two.wav" }, items.Take(2));
            // The folder's own songs come first in any order, then the playlist entries in file
            // order.
            CollectionAssert.AreEqual(new[] { "three.wav", "one.wav" }, items.Skip(2));
            Assert.AreEqual("AlbumA", ((Label)T.Get(m, "music_list_name")).Text);
            Assert.IsTrue((bool)T.Get(m, "backImageFlg"));
            // A 40 by 20 picture is scaled to keep its shape: 178 / 40 = 4.45, and 20 × 4.45 = 89.
            Assert.AreEqual(new Size(178, 89), ((Panel)T.Get(m, "dp_panel")).BackgroundImage.Size);

            View(Path.Combine(albumA, "mix.m3u"));

            CollectionAssert.AreEqual(new[] { "three.wav", "one.wav" }, Items());
            Assert.AreEqual("mix", ((Label)T.Get(m, "music_list_name")).Text);
            // Viewing a playlist removes the background picture and names the list after the file
            // without its extension.
            Assert.IsFalse((bool)T.Get(m, "backImageFlg"));

            File.WriteAllText(Path.Combine(albumB, "broken.jpg"), "not a picture");
            View(albumB);
            // broken.jpg is neither listed nor used as a picture.
            Assert.AreEqual(new[] { "three.wav" }, Items());
            Assert.IsFalse((bool)T.Get(m, "backImageFlg"), "a file that is no picture stays out from behind the list");
        }

        [Test]
        public void FolderTreeExpandsSubfoldersAndPlaylistsAndListsTheSelectedNode()
        {
            Directory.CreateDirectory(Path.Combine(music, ".hidden"));
            ListBox roots = (ListBox)T.Get(m, "root_list");
            roots.Items.Insert(0, music);
            roots.SelectedIndex = 0;
            // Enter on the selected root fills the folder tree. The .hidden folder made above
            // never becomes a node.
            T.Call(m, "root_list_KeyPress", null, new KeyPressEventArgs('\r'));
            TreeView tree = (TreeView)T.Get(m, "folder_tree");
            T.Call(m, "pml_button_Click", null, EventArgs.Empty);
            // With the root selected, every song below it is listed, so three.wav and one.wav each
            // appear twice: once from their folders and once from mix.m3u.
            CollectionAssert.AreEquivalent(new[] { "one.wav", "two.wav", "three.wav", "three.wav", "one.wav" }, Items());

            TreeNode root = tree.Nodes[0];
            CollectionAssert.AreEquivalent(new[] { "AlbumA", "AlbumB" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.AreEqual(0, root.Nodes.Cast<TreeNode>().First(n => n.Text == "AlbumB").Nodes.Count, "no subfolder, no playlist: nothing to expand");
            TreeNode a = root.Nodes.Cast<TreeNode>().First(n => n.Text == "AlbumA");
            a.Expand();
            CollectionAssert.AreEqual(new[] { "mix.m3u" }, a.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // A node's FullPath equals the folder's real path, so the root node's text must be the
            // full root path.
            Assert.AreEqual(albumA, a.FullPath);

            tree.SelectedNode = a;
            T.Call(m, "pml_button_Click", null, EventArgs.Empty);
            // Listing AlbumA again gives the same four items as viewing it directly.
            Assert.AreEqual(4, list.Items.Count);

            tree.SelectedNode = a.Nodes[0];
            // Enter on a playlist node lists only that playlist's entries.
            T.Call(m, "folder_tree_KeyPress", null, new KeyPressEventArgs('\r'));
            CollectionAssert.AreEqual(new[] { "three.wav", "one.wav" }, Items());

            tree.SelectedNode = a;
            T.Call(m, "folder_image_search", null, EventArgs.Empty);
            FolderImageSearch fis = (FolderImageSearch)T.Get(m, "fis");
            Assert.AreEqual("AlbumA", fis.folder_name.Text);
            // The image search window receives the folder's last name for searching and its full
            // path for saving.
            Assert.AreEqual(albumA, fis.folder_path);
            fis.Dispose();

            T.Call(m, "delete_root_button_Click", null, EventArgs.Empty);
            // Deleting the root removes it from the list and leaves only the playlist entry.
            CollectionAssert.AreEqual(new[] { "プレイリスト" }, roots.Items);
        }

        [Test]
        public void GetThisDirectryGivesTheLastFolderName()
        {
            Assert.AreEqual("AlbumA", Util.GetThisDirectry(albumA));
            Assert.AreEqual("AlbumA", Util.GetThisDirectry(albumA + Path.DirectorySeparatorChar));
            Assert.AreEqual("", Util.GetThisDirectry(null));
            // A trailing separator is ignored, null gives an empty string, and a bare name comes
            // back unchanged.
            Assert.AreEqual("AlbumA", Util.GetThisDirectry("AlbumA"));
        }

        Audio Audio() { return (Audio)T.Get(ms, "audio"); }

        [Test]
        public void PlayPauseNextBackAndStopFromButtonsAndKeys()
        {
            View(albumA);
            string[] items = Items();
            list.SelectedIndex = 1;

            // A click plays the selected song at index 1 and shows its name.
            T.Call(m, "do_button_MouseClick", null, T.Left);
            Assert.AreEqual(items[1], Playing());
            Assert.AreEqual(MusicAccess.sts_do, ms.state());
            Assert.AreEqual(items[1], ((Label)T.Get(m, "dp_name")).Text);

            m.ActiveControl = list;
            // Key 3 moves to the next song: index 2, three.wav from mix.m3u. Key 5 pauses, and the
            // stop button resumes from pause.
            T.Call(m, "main_KeyPress", null, new KeyPressEventArgs('3'));
            Assert.AreEqual(new object[] { "three.wav", 2 }, new object[] { Playing(), list.SelectedIndex });
            T.Call(m, "main_KeyPress", null, new KeyPressEventArgs('5'));
            Assert.AreEqual(StateFlags.Paused, Audio().State);
            T.Call(m, "ostop_button_MouseClick", null, T.Left);
            Assert.AreEqual(StateFlags.Running, Audio().State);

            T.Call(m, "main_KeyPress", null, new KeyPressEventArgs('1'));
            // Key 1 steps back to index 1, the back button to 0, and a second back wraps to the
            // last index 3. Next from there wraps to 0.
            T.Call(m, "back_button_MouseClick", null, T.Left);
            Assert.AreEqual(0, list.SelectedIndex);
            T.Call(m, "back_button_MouseClick", null, T.Left);
            Assert.AreEqual(new object[] { "one.wav", 3 }, new object[] { Playing(), list.SelectedIndex });
            T.Call(m, "next_button_MouseClick", null, T.Left);
            Assert.AreEqual(new object[] { items[0], 0 }, new object[] { Playing(), list.SelectedIndex });

            // Key 2 stops playback and clears the name label.
            T.Call(m, "main_KeyPress", null, new KeyPressEventArgs('2'));
            Assert.AreEqual(MusicAccess.sts_stop, ms.state());
            Assert.AreEqual("", ((Label)T.Get(m, "dp_name")).Text);

            list.SelectedIndex = 2;
            T.Call(m, "music_list_MouseDoubleClick", null, T.Left);
            Assert.AreEqual("three.wav", Playing());
            list.SelectedIndex = 3;
            T.Call(m, "main_KeyPress", null, new KeyPressEventArgs('\r'));
            // Index 3 is the playlist's relative one.wav, played as AlbumA's full path.
            Assert.AreEqual(new object[] { Path.Combine(albumA, "one.wav"), MusicAccess.sts_do }, new object[] { ms.playMusicName, ms.state() });
        }

        [Test]
        public void AtTheEndOfASongThePatternDecides()
        {
            View(albumA);
            string[] items = Items();
            // With no selection made, the first item plays.
            T.Call(m, "do_button_Click");
            Assert.AreEqual(items[0], Playing());

            // In loop mode, the end of a song starts the next one and the selection follows it.
            Assert.IsTrue(T.Pump(() => Playing() == items[1]), "loop moves on");
            Assert.AreEqual(1, list.SelectedIndex);

            // Each click advances the pattern: loop, then random, then one, then one-loop.
            T.Call(m, "do_ptn_MouseClick", null, T.Left);
            Assert.AreEqual(main.do_rdm, m.do_ptn_sts);
            Audio a = Audio();
            // A different Audio object shows that a new song started. Any song of the list is
            // accepted.
            Assert.IsTrue(T.Pump(() => Audio() != a && ms.state() == MusicAccess.sts_do), "random picks another");
            CollectionAssert.Contains(items, Playing());

            T.Call(m, "do_ptn_MouseClick", null, T.Left);
            Assert.AreEqual(main.do_one, m.do_ptn_sts);
            string one = Playing();
            // Pattern one stops at the end but keeps the song's name, and the seek knob is
            // disabled.
            Assert.IsTrue(T.Pump(() => ms.state() == MusicAccess.sts_stop), "one stops");
            Assert.AreEqual(one, Playing());
            Assert.IsFalse(((Button)T.Get(m, "mpossy")).Enabled);

            T.Call(m, "do_ptn_MouseClick", null, T.Left);
            Assert.AreEqual(main.do_one_roop, m.do_ptn_sts);
            list.SelectedIndex = 2;
            T.Call(m, "do_button_Click");
            a = Audio();
            // One-loop starts the same index 2 again on a new Audio object.
            Assert.IsTrue(T.Pump(() => Audio() != a && ms.state() == MusicAccess.sts_do), "one-loop repeats");
            Assert.AreEqual(new object[] { "three.wav", 2 }, new object[] { Playing(), ms.do_list_idx });
        }

        [Test]
        public void SeekVolumeAndMute()
        {
            T.Wav(Path.Combine(albumB, "long.wav"), 20);
            View(albumB);
            list.SelectedIndex = Array.IndexOf(Items(), "long.wav");
            T.Call(m, "do_button_Click");
            // The length label shows whole seconds.
            Assert.AreEqual("20", ((Label)T.Get(m, "dp_mtime")).Text);

            Button knob = (Button)T.Get(m, "mpossy");
            Panel road = (Panel)T.Get(m, "mpossy_Road");
            // Centring the knob on its road seeks to half of 20 seconds, about 10.
            knob.Left = road.Left + (road.Width - knob.Width) / 2;
            T.Call(m, "mpossy_MouseUp", null, T.Left);
            Assert.That(ms.seekPoint(), Is.InRange(9.5, 10.5));
            T.Call(m, "SeekCheckTimeOut", null, EventArgs.Empty);
            // Either label text is accepted, since time may move past 10 between the seek and the
            // refresh.
            Assert.That(new[] { "9 / ", "10 / " }, Contains.Item(((Label)T.Get(m, "dp_stime")).Text));
            T.Call(m, "mpossy_MouseDown", null, T.Left);
            // Dragging 300 pixels left or right is clamped at the road's ends, giving 0 or the
            // full 20 seconds.
            T.Call(m, "mpossy_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, -300, 0, 0));
            T.Call(m, "mpossy_MouseUp", null, T.Left);
            Assert.That(ms.seekPoint(), Is.InRange(0, 0.5), "a quick drag stops at the start of the road");
            T.Call(m, "mpossy_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 300, 0, 0));
            T.Call(m, "mpossy_MouseUp", null, T.Left);
            Assert.That(ms.seekPoint(), Is.InRange(19.5, 20.5));

            ((VScrollBar)T.Get(m, "volume_control")).Value = 40;
            T.Call(m, "volume_control_Scroll", null, null);
            // Each scroll step is 50 on the Audio scale: 40 × -50 = -2000. Mute jumps to -10000,
            // and unmuting restores -2000.
            Assert.AreEqual(-2000, Audio().Volume);
            T.Call(m, "mute_button_MouseClick", null, T.Left);
            Assert.AreEqual(new object[] { true, -10000 }, new object[] { ms.mute, Audio().Volume });
            T.Call(m, "mute_button_MouseClick", null, T.Left);
            Assert.AreEqual(new object[] { false, -2000 }, new object[] { ms.mute, Audio().Volume });
        }

        [Test]
        public void EditTheListSaveItAndGoBackToThePlayingFolder()
        {
            View(albumB);
            T.Call(m, "do_button_Click");
            View(albumA);
            string[] items = Items();
            string x = Path.Combine(albumA, items[0]), y = Path.Combine(albumA, items[1]);
            PictureBox rml = (PictureBox)T.Get(m, "rml_button");
            Assert.IsTrue(rml.Enabled);

            T.Call(m, "music_list_control_MouseClick", null, T.Left);
            // The edit panel opens to 24 by 124.
            Assert.AreEqual(new Size(24, 124), ((Panel)T.Get(m, "music_list_control_panel")).Size);
            list.SelectedIndex = 1;
            T.Call(m, "music_list_up_MouseClick", null, T.Left);
            list.SelectedIndex = 2;
            T.Call(m, "music_list_down_cm", null, EventArgs.Empty);
            // Trace: the list [i0, i1, three, one] becomes [i1, i0, three, one] after moving index
            // 1 up, then [i1, i0, one, three] after moving index 2 down.
            Assert.AreEqual(new[] { items[1], items[0], "one.wav", "three.wav" }, Items());
            T.Call(m, "music_list_delete_MouseClick", null, T.Left);
            Assert.AreEqual(new[] { items[1], items[0], "one.wav" }, Items());
            // Delete removes the selected three.wav, and the selection stays at 2, now the last
            // row.
            Assert.AreEqual(2, list.SelectedIndex);

            string four = T.Wav(Path.Combine(music, "four.wav"), 0.3);
            var drop = new DataObject(DataFormats.FileDrop, new[] { four });
            T.Call(m, "music_list_DragDrop", null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            Assert.AreEqual(new[] { items[1], items[0], "one.wav", "four.wav" }, Items());
            string cover = Path.Combine(music, "cover.png");
            new Bitmap(40, 20).Save(cover);
            Assert.AreEqual(FileKind.pictureFile, FileChecker.fileCheck(cover));
            T.Call(m, "music_list_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { cover }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            // A dropped picture is not added as a song, so the count stays 4.
            Assert.AreEqual(4, list.Items.Count);
            Assert.IsTrue((bool)T.Get(m, "backImageFlg"), "a dropped picture goes behind the list");

            string saved = Path.Combine(MakeEnvironment.PlayListPath, "edit.m3u");
            var expected = new[] { y, x, Path.Combine(albumA, "one.wav"), four };
            for (int i = 0; i < 2; i++)
            {
                new PlayListWriter().write(ms.get_music_list(), saved);
                // Writing twice to the same file and reading it back gives the same four full
                // paths, so a second write replaces the first.
                CollectionAssert.AreEqual(expected, new MPLControl().read(saved));
            }

            T.Call(m, "rml_button_MouseClick", null, T.Left);
            // The return button goes back to AlbumB, where playback started, and not to the folder
            // being edited.
            Assert.AreEqual(new[] { "three.wav" }, Items());
            Assert.AreEqual("AlbumB", ((Label)T.Get(m, "music_list_name")).Text);
            list.SelectedIndex = 0;
            T.Call(m, "music_list_delete_MouseClick", null, T.Left);
            CollectionAssert.IsEmpty(ms.get_music_list());

            ms.clear_music_file();
            list.Items.Clear();
            T.Call(m, "music_list_DragDrop", null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            // Dropping onto an empty list stores the full path of the dropped file.
            CollectionAssert.AreEqual(new[] { four }, ms.get_music_list());

            View(albumA);
            list.SelectedIndex = 1;
            T.Call(m, "do_button_Click");
            list.SelectedIndex = 2;
            T.Call(m, "music_list_up_MouseClick", null, T.Left);
            // Moving index 2 up swaps it with the playing index 1, so the player's index follows
            // to 2. Moving index 1 down swaps it back.
            Assert.AreEqual(2, ms.do_list_idx, "the playing song, moved down by another, is still the one next and back count from");
            list.SelectedIndex = 1;
            T.Call(m, "music_list_down_MouseClick", null, T.Left);
            Assert.AreEqual(1, ms.do_list_idx);

            ms.clear_music_file();
            list.Items.Clear();
            T.Call(m, "music_list_DragDrop", null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            T.Call(m, "next_button_MouseClick", null, T.Left);
            Assert.AreEqual("four.wav", Playing(), "a new list of one song, played from the second slot: next goes round to the first");
        }

        VScrollBar Volume() { return (VScrollBar)T.Get(m, "volume_control"); }

        [Test]
        public void WakeUpPlaysTheWakeUpFileAtItsVolumeSnoozesFiveTimesAndKeepsOn()
        {
            WakeUp wu = (WakeUp)T.Get(m, "wu");
            wu.fdr = albumA; wu.fle = "two.wav"; wu.volume = 70; wu.snooze = true; wu.keepOn = true;
            // The alarm is set to the current hour and minute, and the timer's handler is called
            // directly with that timer as sender.
            wu.hrs = DateTime.Now.Hour; wu.mnt = DateTime.Now.Minute;
            T.Call(m, "wakeup_button_MouseClick", null, T.Left);
            Assert.IsTrue(m.wakeup_mode);
            Timer armed = (Timer)T.Get(wu, "timer");

            T.Call(wu, "timeOut", armed, EventArgs.Empty);

            // Wake-up volume 70 puts the scroll bar at 30, and 30 × -50 = -1500.
            Assert.AreEqual(new object[] { "two.wav", 30, -1500 }, new object[] { Playing(), Volume().Value, Audio().Volume });
            Timer playTime = (Timer)T.Get(m, "wakeupPlayTime");
            // Each wake-up play lasts 120000 ms, which is two minutes.
            Assert.AreEqual(new object[] { true, 120000 }, new object[] { playTime.Enabled, playTime.Interval });
            Timer rearmed = (Timer)T.Get(wu, "timer");
            Assert.AreNotSame(armed, rearmed);
            Assert.IsTrue(rearmed.Enabled, "keep-on re-arms for the same time tomorrow");
            // 86340000 ms is 23 hours 59 minutes, so the new timer waits about a day.
            Assert.That(rearmed.Interval, Is.GreaterThan(86340000));

            for (int snooze = 1; snooze <= 5; snooze++)
            {
                // The end of each play stops the song but stays in wake-up mode, and each snooze
                // restarts it and raises snoozeCount from 2 up to 6.
                T.Call(m, "wakeupPlayTimeOut", null, EventArgs.Empty);
                Assert.AreEqual(new object[] { MusicAccess.sts_stop, true }, new object[] { ms.state(), m.wakeup_mode });
                T.Call(wu, "snoozeTimeOut", null, EventArgs.Empty);
                Assert.AreEqual(new object[] { "two.wav", MusicAccess.sts_do, snooze + 1 }, new object[] { Playing(), ms.state(), wu.snoozeCount });
            }
            Assert.IsFalse(((Timer)T.Get(wu, "stimer")).Enabled, "no sixth snooze");
            T.Call(m, "wakeupPlayTimeOut", null, EventArgs.Empty);
            // Once snoozing is over, the end of the play leaves wake-up mode.
            Assert.IsFalse(m.wakeup_mode);
        }

        [Test]
        public void SleepFadesTheVolumeOutThenStopsAndKeepsOn()
        {
            View(albumA);
            T.Call(m, "do_button_Click");
            Sleep sl = (Sleep)T.Get(m, "sl");
            sl.keepOn = true; sl.hrs = DateTime.Now.Hour; sl.mnt = DateTime.Now.Minute;
            T.Call(m, "sleep_button_MouseClick", null, T.Left);
            Assert.IsTrue(m.sleep_mode);
            Volume().Value = 90;

            T.Call(sl, "timeOut", T.Get(sl, "timer"), EventArgs.Empty);

            // The first fade tick raises the scroll bar from 90 to 91, and 91 × -50 = -4550.
            Assert.AreEqual(new object[] { 91, -4550 }, new object[] { Volume().Value, Audio().Volume });
            for (int tick = 0; tick < 8; tick++) T.Call(m, "sleepFOTTimeOut", null, EventArgs.Empty);
            // After eight more ticks the bar is at 99, which maps to -10000 rather than -4950,
            // while the song is still playing.
            Assert.AreEqual(new object[] { 99, -10000, MusicAccess.sts_do }, new object[] { Volume().Value, Audio().Volume, ms.state() });
            T.Call(m, "sleepFOTTimeOut", null, EventArgs.Empty);
            T.Call(m, "sleepFOTTimeOut", null, EventArgs.Empty);
            // Two further ticks stop playback. Sleep mode stays on, and keep-on re-arms the timer.
            Assert.AreEqual(MusicAccess.sts_stop, ms.state());
            Assert.IsTrue(m.sleep_mode);
            Assert.IsTrue(((Timer)T.Get(sl, "timer")).Enabled, "keep-on re-arms");
        }
    }
}
