/*
 * Drives the settings, about and update windows, the sample-sound download and the folder image
 * download through their handlers, then asserts what ends up in main's wake-up and sleep objects,
 * the open forms and the files written. Several tests prepare files under a web root laid out as
 * host folder and path, so that requests for those hosts get the prepared bodies. The teardown
 * disposes main and any window still open, so a window one test opens cannot reach the next.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using NUnit.Framework;

namespace on_ple.Tests
{
    /// <summary>The settings, about, update and picture forms, and what the program fetches from the maker's site.</summary>
    public class FormsTests
    {
        main m;

        [TearDown]
        public void Close()
        {
            if (m != null) m.Dispose();
            // ToArray copies the list first, because disposing a form removes it from
            // Application.OpenForms while the loop would still be walking it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
        }

        [Test]
        public void SettingsFormCopiesItsValuesIntoMainAndResets()
        {
            m = T.NewMain();
            T.Call(m, "setting_button_MouseClick", null, T.Left);
            SettingForm sf = (SettingForm)T.Get(m, "sf");
            // A freshly opened settings form starts with zero hours and minutes and an empty
            // wake-up folder.
            Assert.AreEqual(new[] { "0", "0", "" }, new[] { sf.hours.Text, sf.minits.Text, sf.wakeup_folder.Text });
            sf.hours.Text = "7"; sf.minits.Text = "30"; sf.sl_hours.Text = "23"; sf.sl_minits.Text = "59";
            sf.wakeup_folder.Text = "/music"; sf.random_on.Checked = true; sf.topView.Checked = true;
            sf.wu_volume.ValueSet(90);
            // Pressing the slider and moving 300 pixels right goes far past the track. The value
            // is clamped at 100, and moving 300 pixels left clamps it at 0.
            T.Call(sf.wu_volume, "Slide_MouseDown", null, T.Left);
            T.Call(sf.wu_volume, "Slide_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 300, 0, 0));
            Assert.AreEqual(100, sf.wu_volume.Value, "a quick drag stops at the end of the track");
            T.Call(sf.wu_volume, "Slide_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, -300, 0, 0));
            Assert.AreEqual(0, sf.wu_volume.Value);
            // The value 80 set here is what the apply step below must copy into wu.volume.
            sf.wu_volume.ValueSet(80);
            Color before = sf.backColor_after.BackColor;

            ((ComboBox)T.Get(sf, "BCSettingList")).Text = "マットブラック";
            Assert.AreEqual(Color.FromArgb(20, 20, 20), sf.backColor_after.BackColor);
            Assert.AreEqual(Color.FromArgb(109, 109, 109), sf.backImage_after.BackColor);
            // Apply copies the values into main while leaving the form open. The array compares
            // wake-up hours, minutes, folder, random and volume, then sleep hours and minutes, in
            // that order.
            T.Call(sf, "tekiyoButton_Click", null, EventArgs.Empty);

            WakeUp wu = (WakeUp)T.Get(m, "wu");
            Sleep sl = (Sleep)T.Get(m, "sl");
            Assert.AreEqual(new object[] { 7, 30, "/music", true, 80, 23, 59 }, new object[] { wu.hrs, wu.mnt, wu.fdr, wu.random, wu.volume, sl.hrs, sl.mnt });
            Assert.IsTrue(m.TopMost);
            Assert.AreEqual(Color.FromArgb(20, 20, 20), m.BackColor);

            // Undoing the background colour puts the preview back to the colour captured before
            // the preset was chosen.
            T.Call(sf, "backBackColor_Click", null, EventArgs.Empty);
            Assert.AreEqual(before, sf.backColor_after.BackColor);

            T.Call(sf, "default_button_Click", null, EventArgs.Empty);
            // Defaults empty the time and folder fields, uncheck random and top, check help and
            // reset the volume to 50.
            Assert.AreEqual(new object[] { "", "", "", false, false, true, 50 }, new object[] { sf.hours.Text, sf.sl_minits.Text, sf.wakeup_folder.Text, sf.random_on.Checked, sf.topView.Checked, sf.helpView.Checked, sf.wu_volume.Value });
            sf.hours.Text = "6"; sf.minits.Text = "0"; sf.sl_hours.Text = "0"; sf.sl_minits.Text = "15";
            T.Call(sf, "okButton_Click", null, EventArgs.Empty);
            // OK copies like apply. It also clears TopMost and disposes the form.
            Assert.AreEqual(new object[] { 6, 0, "", false, 50, 0, 15 }, new object[] { wu.hrs, wu.mnt, wu.fdr, wu.random, wu.volume, sl.hrs, sl.mnt });
            Assert.IsFalse(m.TopMost);
            Assert.IsTrue(sf.IsDisposed);
        }

        [Test]
        public void TimeFieldsTakeOnlyNumbersInRange()
        {
            Check c = new Check();
            Assert.IsTrue(c.numericOfStringCheck(0, 23, "0") && c.numericOfStringCheck(0, 23, "23") && c.numericOfStringCheck(0, 59, "59"));
            // Both bounds are inclusive. One past the top, a negative number, a non-digit, an
            // empty string and a number too large for an int are each rejected.
            Assert.IsFalse(c.numericOfStringCheck(0, 23, "24") || c.numericOfStringCheck(0, 59, "60") || c.numericOfStringCheck(0, 23, "-1") || c.numericOfStringCheck(0, 23, "7a") || c.numericOfStringCheck(0, 23, "") || c.numericOfStringCheck(0, 23, "99999999999"));
        }

        [Test]
        public void AboutShowsVersionAndDate()
        {
            m = T.NewMain();
            T.Call(m, "about_button_MouseClick", null, T.Left);
            about_dis ad = (about_dis)T.Get(m, "ad");
            // The version and date labels must match fixed values.
            Assert.AreEqual(new[] { "01.03.08", "2008/09/04" }, new[] { ad.version.Text, ad.vdate.Text });
            Assert.IsTrue(ad.Visible);
        }

        [TestCase("01.03.09", "新しいパッチが公開されています。")]
        [TestCase("01.04.00", "新しいバージョンが公開されています。")]
        [TestCase("01.03.08", null)]
        public void VersionCheckShowsTheUpdateFormOnlyForANewerVersion(string served, string notice)
        {
            string root = T.Dir("web");
            Directory.CreateDirectory(Path.Combine(root, "alleria.example/soft/on_ple"));
            // The body is just the version string, with no markup or newline.
            File.WriteAllText(Path.Combine(root, "alleria.example/soft/on_ple/version.php"), served);
            T.Web(root);

            new version_check().vc();

            // SingleOrDefault also fails the test if more than one update window is open.
            update u = Application.OpenForms.OfType<update>().SingleOrDefault();
            if (notice == null)
            {
                Assert.IsNull(u);
                return;
            }
            // label1 carries the notice, now_v the running version and new_v the version that was
            // served.
            Assert.AreEqual(new[] { notice, "01.03.08", served }, new[] { u.label1.Text, u.now_v.Text, u.new_v.Text });
        }

        [Test]
        public void SampleSoundIsDownloadedAndLoopsInTheSettingsForm()
        {
            T.Web(Path.Combine(T.Repo, "stubs/web"));
            // The sample is written relative to the current directory, so a fresh directory makes
            // the download happen again and not reuse an earlier file.
            Directory.SetCurrentDirectory(T.Dir("cwd"));

            Resource.SumpleMp3Make();

            CollectionAssert.AreEqual(File.ReadAllBytes(Path.Combine(T.Repo, "stubs/web/downloads.example/soft/on_ple/dl/SUMPLE.mp3")), File.ReadAllBytes(Resource.sumpleName));
            // Removing the settings file keeps main from starting with values saved by an earlier
            // test.
            if (File.Exists(MakeEnvironment.EnvFilePath)) File.Delete(MakeEnvironment.EnvFilePath);
            m = new main();
            T.Call(m, "setting_form_show");
            SettingForm sf = (SettingForm)T.Get(m, "sf");
            T.Call(sf, "sumple_MouseClick", null, T.Left);
            Audio a = (Audio)T.Get(sf, "audio");
            // The sample plays at -2500, on the same scale where -10000 is silence.
            Assert.AreEqual(new object[] { StateFlags.Running, -2500 }, new object[] { a.State, a.Volume });
            Assert.That(a.Duration, Is.InRange(1.4, 1.7));
            int ended = 0;
            a.Ending += (s, e) => ended++;
            // The handler counts Ending events. Seeing the state still Running after one end shows
            // that playback restarted.
            Assert.IsTrue(T.Pump(() => ended == 1));
            Assert.AreEqual(StateFlags.Running, a.State, "the sample loops");
            // A second click on the sample button stops it.
            T.Call(sf, "sumple_MouseClick", null, T.Left);
            Assert.AreEqual(StateFlags.Stopped, a.State);
        }

        [Test]
        public void FolderImageSearchSavesThePictureIntoTheFolder()
        {
            string root = T.Dir("web");
            Directory.CreateDirectory(Path.Combine(root, "pics.example/img"));
            new Bitmap(8, 8).Save(Path.Combine(root, "pics.example/img/cover.png"));
            T.Web(root);
            FolderImageSearch fis = new FolderImageSearch();
            fis.folder_path = T.Dir("AlbumA");

            // The calls run in order: a successful download, then an empty address that fails
            // before any request, then a missing file whose error reply makes GetResponse throw.
            Assert.AreEqual("", fis.image_download("http://pics.example/img/cover.png"));
            Assert.AreEqual("画像のアドレスを入力して下さい。", fis.image_download(""));
            Assert.AreEqual("画像のダウンロードに失敗しました。", fis.image_download("http://pics.example/img/none.png"));

            // Only cover.png is in the folder, so the failed download left no empty file behind.
            Assert.AreEqual(new[] { Path.Combine(fis.folder_path, "cover.png") }, Directory.GetFiles(fis.folder_path));
            CollectionAssert.AreEqual(File.ReadAllBytes(Path.Combine(root, "pics.example/img/cover.png")), File.ReadAllBytes(Path.Combine(fis.folder_path, "cover.png")));
            fis.Dispose();
        }
    }
}
