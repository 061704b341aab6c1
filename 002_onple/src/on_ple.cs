/*
 * Builds the main window: the constructor wires ms, wu and sl events to form handlers, restores
 * saved state through DatReader, starts the 250 ms seek timer and applies the saved layout, then
 * sets setupFlg last. main_Shown brings the minimized window up, and Main runs it and shows a
 * message if an exception escapes.
 */
using System;
using System.Windows.Forms;

namespace on_ple
{
    /// <summary>
    /// メインフォームの起動処理
    /// </summary>
    public partial class main : System.Windows.Forms.Form
    {
        public main()
        {
            InitializeComponent();

            ms.audioEnd += new EventHandler(audio_end);
            ms.musicTempFlgChange += new MusicAccess.BoolEventHandler(musicTempFlgChange);

            MakeEnvironment.make();

            this.DatReader();

            System.Windows.Forms.Timer seekCheckTimer = new System.Windows.Forms.Timer();
            seekCheckTimer.Tick += new EventHandler(SeekCheckTimeOut);
            // Drives SeekCheckTimeOut, which moves the seek thumb four times a second.
            seekCheckTimer.Interval = 250;
            seekCheckTimer.Enabled = true;

            mpossy.Enabled = false;

            dp_format();
            dp_name.Text = "おんぷれ is terrible now!";
            dp_stime.Text = "Version " + version + " makes 健太";

            wu.wakeUp += new EventHandler(wakeup);
            wu.wakeUpOn += new EventHandler(wakeup_on);
            sl.sleep += new EventHandler(sleep);
            sl.sleepOn += new EventHandler(sleep_on);

            rml_button.Enabled = false;

            music_list_control_Click(false);

            // Applies the form_mm and form_fdr values that DatReader restored.
            form_mm_change(form_mm);
            search_change(form_fdr);

            TopMost = dr.s_topView;

            root_list_cm_set();
            folder_tree_cm_set();
            music_list_cm_set();

            if (dr.s_autoPlay)
            {
                do_button_Click();
            }

            Resource.SumpleMp3Make();

            // Set last so folders loaded during setup do not trigger folder auto-play in
            // view_music_list.
            setupFlg = true;
        }

        private void main_Shown(object sender, EventArgs e)
        {
            version_check vc = new version_check();
            vc.vc();

            // The window starts Minimized, so it is shown at normal size here.
            WindowState = FormWindowState.Normal;

            if (dr.s_helpView)
            {
                tooltip_setting();
            }
        }

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            try
            {
                Application.Run(new main());
            }
            catch
            {
                MessageBox.Show("Error NullRefelenceException");
            }
        }
    }
}
