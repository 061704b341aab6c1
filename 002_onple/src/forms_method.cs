/*
 * Runs the main player window: playback control, the seek bar, wake-up and sleep timers, the root
 * list and folder tree, the editable playlist, the settings dialog and saving settings. Most
 * picture buttons share one pattern: MouseDown shows a pressed image, MouseUp restores the normal
 * one, and MouseClick (left button only) calls a separate *_Click or *_set method that keyboard
 * shortcuts and context menus also call. Playback goes through the shared ms object: do_music
 * starts a track and resets the seek thumb and display labels, and audio_end picks the follow-up
 * from do_ptn_sts when a track ends. A 250 ms timer calls SeekCheckTimeOut to move the thumb, and
 * mpossy_button_down stops it from fighting a drag. Settings come in from dr through DatReader at
 * startup and go out through DatWriter when the form is disposed.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;

namespace on_ple
{
    /// <summary>
    /// メインフォーム/外部から見たシステムメソッド群
    /// </summary>
    public partial class main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shown in the about dialog by about_button_MouseClick and on the startup display label.
        /// </summary>
        public static string version = "01.03.08";

        /// <summary>
        /// Copied into the about dialog's date label next to version.
        /// </summary>
        public static string up_date = "2008/09/04";

        /// <summary>
        /// Play-mode values held in do_ptn_sts; do_ptn_MouseClick cycles them 0, 1, 2, 3 and back
        /// to 0. In this mode audio_end moves to the next track in the list.
        /// </summary>
        public const int do_roop = 0;

        /// <summary>
        /// Random mode: audio_end and the back and next buttons all pick a random track instead of
        /// stepping through the list.
        /// </summary>
        public const int do_rdm = 1;

        /// <summary>
        /// One-track mode: audio_end starts nothing and only disables the seek thumb.
        /// </summary>
        public const int do_one = 2;

        /// <summary>
        /// Repeat-one mode: audio_end replays ms.do_list_idx through oldListPlay.
        /// </summary>
        public const int do_one_roop = 3;

        /// <summary>
        /// Values of form_mm; form_mm_change sets the window height to MaximumSize for this value
        /// and to MinimumSize for form_min.
        /// </summary>
        public const int form_max = 0;

        public const int form_min = 1;

        /// <summary>
        /// Values of form_fdr; search_change widens the window to MaximumSize to show the folder
        /// tree when open and narrows it to MinimumSize width when closed.
        /// </summary>
        public const int form_fdr_open = 0;

        public const int form_fdr_close = 1;

        public const int select_ml = 0;

        public const int select_dl = 1;

        /// <summary>
        /// Start modes for do_music: the "new list" pair goes through ms.nlplay or ms.rdm_play for
        /// a list the user just chose, the "old list" pair through ms.play or ms.rdm_play for the
        /// list already playing.
        /// </summary>
        public const int newListPlay = 0;

        public const int newListRdmPlay = 1;

        public const int oldListPlay = 2;

        public const int oldListRdmPlay = 3;

        /// <summary>
        /// 音楽を再生します。
        /// </summary>
        /// <param name="playSts">再生方法</param>
        private void do_music(int playSts)
        {
            // Passes index 0, which only matters for the non-random modes; callers use this
            // overload with newListRdmPlay or oldListRdmPlay, where rdm_play picks the index
            // itself.
            do_music(0, playSts);
        }

        /// <summary>
        /// 音楽を再生します。
        /// </summary>
        /// <param name="list_idx">再生インデックス</param>
        /// <param name="playSts">再生方法</param>
        private void do_music(int list_idx, int playSts)
        {
            // Index that ms.play or ms.rdm_play reports as now playing; a negative value means
            // there is nothing to select.
            int msk;

            switch (playSts)
            {
                case newListPlay:
                    // Hands the index and the current scrollbar value to ms.nlplay; the list
                    // selection stays as the user set it.
                    ms.nlplay(list_idx, volume_control.Value);
                    break;
                case newListRdmPlay:
                    // The index rdm_play returns is written to SelectedIndex as it is, so the
                    // chosen track is highlighted.
                    music_list.SelectedIndex = ms.rdm_play(volume_control.Value, playSts);
                    break;
                case oldListPlay:
                    // Same as the new-list branch but through ms.play, whose result moves the
                    // selection to the track that actually started.
                    msk = ms.play(list_idx, volume_control.Value);
                    // Only a non-negative result is applied, so a failed start leaves the
                    // selection unchanged.
                    if (msk >= 0)
                    {
                        music_list.SelectedIndex = msk;
                    }
                    break;
                case oldListRdmPlay:
                    // Random pick within the list already playing; handled like oldListPlay with a
                    // guarded selection.
                    msk = ms.rdm_play(volume_control.Value, playSts);
                    if (msk >= 0)
                    {
                        music_list.SelectedIndex = msk;
                    }
                    break;
            }

            // Whichever mode ran, the thumb is enabled and moved back to the left end of
            // mpossy_Road, then set_dp refreshes the name and duration; SeekCheckTimeOut moves the
            // thumb from then on.
            mpossy.Enabled = true;
            mpossy.Location = new System.Drawing.Point(mpossy_Road.Location.X, mpossy.Location.Y);
            set_dp();
        }

        /// <summary>
        /// リスト選択位置を再生時に選択位置がマイナスの場合は無効にするメソッド
        /// </summary>
        private void zero_select()
        {
            // SetSelected(0, true) throws ArgumentOutOfRangeException on an empty list, so there
            // is nothing to do here.
            if (music_list.Items.Count == 0)
            {
                return;
            }

            // With no selection, picks the first entry so do_button_Click passes 0 to do_music
            // rather than -1.
            if (music_list.SelectedIndex < 0)
            {
                music_list.SetSelected(0, true);
            }
        }

        /// <summary>
        /// 音楽終了時に呼ばれるメソッド
        /// </summary>
        private void audio_end(object sender, EventArgs e)
        {
            // Handler for ms.audioEnd, hooked up in the constructor; the current play mode decides
            // what follows a finished track.
            switch (do_ptn_sts)
            {
                case do_roop:
                    // next_play returns true when it moved on to a new track; only then is the
                    // thumb sent back to the start.
                    if (ms.next_play(volume_control.Value))
                    {
                        mpossy.Location = new System.Drawing.Point(mpossy_Road.Location.X, mpossy.Location.Y);
                    }
                    // do_list_idx indexes the playing folder's list, so it is highlighted only
                    // when the list on screen was loaded from that same path.
                    if (ms.playMusicFdr == last_time_search_path)
                    {
                        this.music_select(ms.do_list_idx);
                    }
                    this.set_dp();
                    break;
                case do_rdm:
                    // Random mode picks another track from the list already loaded; oldListRdmPlay
                    // also highlights it.
                    this.do_music(main.oldListRdmPlay);
                    break;
                case do_one:
                    // Playback is left stopped; disabling the thumb keeps it from being dragged on
                    // a finished track.
                    mpossy.Enabled = false;
                    break;
                case do_one_roop:
                    // Resets the thumb before replaying the same index; oldListPlay selects it
                    // again.
                    mpossy.Location = new System.Drawing.Point(mpossy_Road.Location.X, mpossy.Location.Y);
                    this.do_music(ms.do_list_idx, main.oldListPlay);
                    break;
            }
        }

        /// <summary>
        /// ディスプレイラベルを初期化します
        /// </summary>
        private void dp_format()
        {
            // Blanks the track name, elapsed and total labels; used after stop and sleep fade-out.
            dp_name.Text = "";
            dp_stime.Text = "";
            dp_mtime.Text = "";
        }

        /// <summary>
        /// ディスプレイラベルに曲名を表示します
        /// </summary>
        private void set_dp()
        {
            // Shows only the file name part of the playing path; when that comes out empty (no
            // path, or a path ending in a separator) an error text is shown instead.
            dp_name.Text = Path.GetFileName(ms.playMusicName);

            if (dp_name.Text == "")
            {
                dp_name.Text = "ファイルが正しくありません。";
            }

            // Total length, truncated to a whole number in the units ms.duration() uses.
            dp_mtime.Text = ((int)ms.duration()).ToString();

            // Elapsed text restarts at zero; SeekCheckTimeOut rewrites it while the track plays.
            dp_stime.Text = "0 / ";

            // dp_stime is AutoSize, so its width follows its text; placing dp_mtime at its right
            // edge makes the two read as one "elapsed / total" line, e.g. dp_stime at X 14 and 30
            // wide puts dp_mtime at X 44.
            dp_mtime.Location = new System.Drawing.Point(dp_stime.Location.X + dp_stime.Size.Width, dp_mtime.Location.Y);
        }

        //
        // 以下リージョンオブジェクト
        //

        /// <summary>
        /// 再生停止ボタンにリージョンを反映します
        /// </summary>
        private void do_button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Rebuilt on every Paint; the region limits both drawing and mouse hits to the
            // polygon, so only the shaped area of the 49×49 box reacts.
            GraphicsPath regionPath = new GraphicsPath();

            // Eight points touching all four edges form a diamond around the centre; the four
            // 29×30 buttons sit at the corners under it, each cut to a triangle so the centre
            // belongs to this button.
            Point[] points =
				{
					new Point(0, 22),
					new Point(0, 25),
					new Point(22, 48),
					new Point(25, 48),
					new Point(48, 25),
					new Point(48, 22),
					new Point(26, 0),
					new Point(22, 0)
				};

            regionPath.AddPolygon(points);

            // Each Paint assigns a new Region built from the same points.
            do_button.Region = new Region(regionPath);
        }

        /// <summary>
        /// 終了ボタンにリージョンを反映します
        /// </summary>
        private void stop_button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            GraphicsPath regionPath = new GraphicsPath();

            // Bottom-right triangle of the 30×31 stop button, with its diagonal from (2,23) to
            // (24,1) facing the play diamond.
            Point[] points =
				{
					new Point(1, 24),
					new Point(1, 27),
					new Point(2, 29),
					new Point(26, 29),
					new Point(28, 27),
					new Point(28, 2),
					new Point(26, 0),
                    new Point(24, 1),
                    new Point(2, 23)
				};

            regionPath.AddPolygon(points);

            // Clicks outside the triangle fall through to do_button, which lies under this corner.
            stop_button.Region = new Region(regionPath);
        }

        /// <summary>
        /// 巻き戻しボタンにリージョンを反映します
        /// </summary>
        private void back_button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            GraphicsPath regionPath = new GraphicsPath();

            // Top-left triangle of the 29×30 back button, diagonal from (4,29) to (28,5).
            Point[] points =
				{
					new Point(2, 1),
					new Point(1, 2),
					new Point(1, 27),
					new Point(2, 29),
					new Point(4, 29),
					new Point(28, 5),
					new Point(28, 2),
					new Point(26, 0)
				};

            regionPath.AddPolygon(points);

            back_button.Region = new Region(regionPath);
        }

        /// <summary>
        /// 次へスキップボタンにリージョンを反映します
        /// </summary>
        private void next_button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            GraphicsPath regionPath = new GraphicsPath();

            // Top-right triangle of the next button, diagonal from (1,5) to (24,29).
            Point[] points =
				{
					new Point(2, 1),
					new Point(1, 2),
					new Point(1, 5),
					new Point(24, 29),
					new Point(26, 29),
					new Point(28, 27),
					new Point(28, 2),
					new Point(26, 0)
				};

            regionPath.AddPolygon(points);

            next_button.Region = new Region(regionPath);
        }

        /// <summary>
        /// 一時停止ボタンにリージョンを反映します
        /// </summary>
        private void ostop_button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            GraphicsPath regionPath = new GraphicsPath();

            // Bottom-left triangle of the pause button, diagonal from (4,0) to (28,24).
            Point[] points =
				{
					new Point(2, 1),
					new Point(1, 2),
					new Point(1, 27),
					new Point(2, 29),
					new Point(26, 29),
					new Point(28, 27),
					new Point(28, 24),
					new Point(4, 0)
				};

            regionPath.AddPolygon(points);

            ostop_button.Region = new Region(regionPath);
        }

        //
        // 以下プレイリストコントロールメソッド
        //

        /// <summary>
        /// プレイリストのダブルクリック時に再生コントロールを行います
        /// </summary>
        private void music_list_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the left button double-click plays; other buttons are ignored.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Shared with the Enter key and the context menu's play item.
            music_list_do();
        }

        /// <summary>
        /// プレイリストのコントロールの制御を行います
        /// </summary>
        private void music_list_do()
        {
            // Nothing to play in an empty list.
            if (music_list.Items.Count <= 0)
            {
                return;
            }

            // With no selection the first track plays; otherwise the selected one, both treated as
            // a newly chosen list.
            if (music_list.SelectedIndex < 0)
            {
                do_music(0, newListPlay);
            }
            else
            {
                do_music(music_list.SelectedIndex, newListPlay);
            }
        }

        /// <summary>
        /// 再生中の楽曲のonPle内での番地を指定して選択します
        /// </summary>
        public void music_select(int idx)
        {
            // Highlights the playing track by list index.
            try
            {
                // An index outside the list throws ArgumentOutOfRangeException, caught below, so a
                // stale do_list_idx leaves the selection as it was.
                music_list.SetSelected(idx, true);
            }
            catch (System.ArgumentOutOfRangeException argumentOutOfRangeException)
            {
                string msg = argumentOutOfRangeException.Message;
            }
        }

        private void music_list_cm_set()
        {
            // The menu items call the same methods as the control panel buttons, so a mouse click
            // and the menu behave alike.
            this.cm_music_list = new ContextMenu();
            this.cm_music_list.MenuItems.Add(new MenuItem("再生する", new System.EventHandler(this.music_list_do_set)));
            this.cm_music_list.MenuItems.Add(new MenuItem("上に移動する", new System.EventHandler(this.music_list_up_cm)));
            this.cm_music_list.MenuItems.Add(new MenuItem("下に移動する", new System.EventHandler(this.music_list_down_cm)));
            this.cm_music_list.MenuItems.Add(new MenuItem("リストから削除する", new System.EventHandler(this.music_list_delete_cm)));
            // The menu is attached to the list directly; each call builds a new ContextMenu.
            music_list.ContextMenu = this.cm_music_list;
        }

        private void music_list_do_set(object sender, EventArgs e)
        {
            this.music_list_do();
        }

        //
        // 以下ボタンコントロールメソッド
        //

        /// <summary>
        /// 再生ボタン押下時のイメージ処理
        /// </summary>
        private void do_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Every button handler in this section returns early for any button but the left.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Pressed look while held; MouseUp restores it.
            do_button.Image = global::on_ple.Properties.Resources.do_test_2;
        }

        /// <summary>
        /// 再生ボタンMouseUp時のイメージ処理
        /// </summary>
        private void do_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            do_button.Image = global::on_ple.Properties.Resources.do_test_1;
        }

        private void do_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // The click logic lives in do_button_Click so the constructor's auto-play can call it
            // too.
            do_button_Click();
        }

        private void do_button_Click()
        {
            // Makes sure SelectedIndex is not -1 before it is read below.
            this.zero_select();

            // Random mode ignores the selection and lets rdm_play choose from the list.
            if (do_ptn_sts == main.do_rdm)
            {
                this.do_music(main.newListRdmPlay);
            }
            else
            {
                // Other modes start at the selected track as a new list; an empty list reaches
                // here with SelectedIndex -1.
                this.do_music(music_list.SelectedIndex, main.newListPlay);
            }
        }

        private void stop_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Pressed image; stop_button_MouseUp restores the normal one.
            stop_button.Image = global::on_ple.Properties.Resources.stop_button_2;
        }

        private void stop_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            stop_button.Image = global::on_ple.Properties.Resources.stop_button_1;
        }

        private void stop_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Also reached from the '2' key, the wake-up timeout and the end of the sleep fade.
            stop_button_Click();
        }

        private void stop_button_Click()
        {
            // Stops playback, blanks the labels and parks the thumb disabled at the start of the
            // track, so SeekCheckTimeOut and dragging both stay idle until the next do_music.
            ms.stop();
            this.dp_format();
            mpossy.Enabled = false;
            mpossy.Location = new System.Drawing.Point(mpossy_Road.Location.X, mpossy.Location.Y);
        }

        private void back_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            back_button.Image = global::on_ple.Properties.Resources.back_button_2;
        }

        private void back_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            back_button.Image = global::on_ple.Properties.Resources.back_button_1;
        }

        private void back_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            back_button_Click();
        }

        private void back_button_Click()
        {
            // In random mode "back" plays another random track rather than the previous one.
            if (do_ptn_sts == main.do_rdm)
            {
                this.do_music(main.oldListRdmPlay);
            }
            else
            {
                // back_play returns true when it changed track; only then does the thumb go back
                // to the start.
                if (ms.back_play(volume_control.Value))
                {
                    mpossy.Location = new System.Drawing.Point(mpossy_Road.Location.X, mpossy.Location.Y);
                }
                // Same selection sync as audio_end: only when the list on screen is the playing
                // folder.
                if (ms.playMusicFdr == last_time_search_path)
                {
                    this.music_select(ms.do_list_idx);
                }
                this.set_dp();
                // Re-enabled unconditionally, even if stop or one-track mode had disabled it.
                mpossy.Enabled = true;
            }
        }

        private void next_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            next_button.Image = global::on_ple.Properties.Resources.next_button_2;
        }

        private void next_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            next_button.Image = global::on_ple.Properties.Resources.next_button_1;
        }

        private void next_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            next_button_Click();
        }

        private void next_button_Click()
        {
            // Mirrors back_button_Click with next_play; random mode again picks at random.
            if (do_ptn_sts == main.do_rdm)
            {
                this.do_music(main.oldListRdmPlay);
            }
            else
            {
                // Same sequence as audio_end's loop case, plus enabling the thumb at the end.
                if (ms.next_play(volume_control.Value))
                {
                    mpossy.Location = new System.Drawing.Point(mpossy_Road.Location.X, mpossy.Location.Y);
                }
                if (ms.playMusicFdr == last_time_search_path)
                {
                    this.music_select(ms.do_list_idx);
                }
                this.set_dp();
                mpossy.Enabled = true;
            }
        }

        private void ostop_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            ostop_button.Image = global::on_ple.Properties.Resources.ostop_button_2;
        }

        private void ostop_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // No button check here, so any button release restores the normal image.
            ostop_button.Image = global::on_ple.Properties.Resources.ostop_button_1;
        }

        private void ostop_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            this.ostop_button_Click();
        }

        private void ostop_button_Click()
        {
            // Pausing is left entirely to ms.pause; no form state changes, so the thumb stays
            // enabled.
            ms.pause();
        }

        private void mute_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // The pressed image depends on the current mute state: mute_off while muted, mute_on
            // otherwise.
            if (ms.mute)
            {
                mute_button.Image = global::on_ple.Properties.Resources.mute_off_2;
            }
            else
            {
                mute_button.Image = global::on_ple.Properties.Resources.mute_on_2;
            }
        }

        private void mute_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // WinForms raises MouseClick before MouseUp, so ms.mute already holds the toggled
            // state and mute_button_set draws the image for it.
            this.mute_button_set();
        }

        private void mute_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Toggles mute; muteOff needs the scrollbar value to restore the volume.
            if (ms.mute)
            {
                ms.muteOff(volume_control.Value);
                // Unmuted shows mute_on_1 and muted shows mute_off_1, the same mapping
                // mute_button_set uses.
                mute_button.Image = global::on_ple.Properties.Resources.mute_on_1;
            }
            else
            {
                ms.muteOn();
                mute_button.Image = global::on_ple.Properties.Resources.mute_off_1;
            }
        }

        private void mute_button_set()
        {
            // Normal image for the current state; also used by DatReader after restoring mute.
            if (ms.mute)
            {
                mute_button.Image = global::on_ple.Properties.Resources.mute_off_1;
            }
            else
            {
                mute_button.Image = global::on_ple.Properties.Resources.mute_on_1;
            }
        }

        private void volume_control_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Scroll is raised only by the user, so code that sets volume_control.Value elsewhere
            // must pass the value to ms itself, as do_music and the sleep fade do.
            ms.volumeSet(volume_control.Value);
        }

        private void volume_control_ValueChanged(object sender, System.EventArgs e)
        {
            // The vertical bar's value grows downward, so the tooltip shows 100 - Value as the
            // volume, e.g. Value 30 shows 70.
            tt2.SetToolTip(this.volume_control, (100 - volume_control.Value).ToString());
        }

        private void do_ptn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // MouseClick, raised before MouseUp, has already moved do_ptn_sts on, so this draws
            // the new mode's normal image and tooltip.
            do_ptn_set();
        }

        private void do_ptn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Pressed image for the mode in effect before the click.
            switch (do_ptn_sts)
            {
                case do_roop:
                    do_ptn.Image = global::on_ple.Properties.Resources.do_roop_2;
                    break;
                case do_rdm:
                    do_ptn.Image = global::on_ple.Properties.Resources.do_rdm_2;
                    break;
                case do_one:
                    do_ptn.Image = global::on_ple.Properties.Resources.do_one_2;
                    break;
                case do_one_roop:
                    do_ptn.Image = global::on_ple.Properties.Resources.do_one_roop_2;
                    break;
            }
        }

        private void do_ptn_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Cycles loop, random, one, repeat-one and back to loop; any other value, such as one
            // read from saved data, restarts at loop.
            switch (do_ptn_sts)
            {
                case do_roop:
                    do_ptn_sts = main.do_rdm;
                    break;
                case do_rdm:
                    do_ptn_sts = main.do_one;
                    break;
                case do_one:
                    do_ptn_sts = main.do_one_roop;
                    break;
                case do_one_roop:
                    do_ptn_sts = main.do_roop;
                    break;
                default:
                    do_ptn_sts = main.do_roop;
                    break;
            }

            // ms receives the new mode so its own track stepping follows it.
            this.ms.do_ptn_chg(do_ptn_sts);
        }

        private void do_ptn_set()
        {
            // Sets the normal image and tooltip for do_ptn_sts; DatReader and wakeup call it after
            // changing the mode directly.
            switch (do_ptn_sts)
            {
                case do_roop:
                    do_ptn.Image = global::on_ple.Properties.Resources.do_roop_1;
                    // tt is null while help tooltips are off, because setting_data_set disposes it
                    // and sets it to null.
                    if (tt != null)
                    {
                        tt.SetToolTip(this.do_ptn, "再生設定：ループ");
                    }
                    break;
                case do_rdm:
                    do_ptn.Image = global::on_ple.Properties.Resources.do_rdm_1;
                    if (tt != null)
                    {
                        tt.SetToolTip(this.do_ptn, "再生設定：ランダム");
                    }
                    break;
                case do_one:
                    do_ptn.Image = global::on_ple.Properties.Resources.do_one_1;
                    if (tt != null)
                    {
                        tt.SetToolTip(this.do_ptn, "再生設定：１曲再生");
                    }
                    break;
                case do_one_roop:
                    do_ptn.Image = global::on_ple.Properties.Resources.do_one_roop_1;
                    if (tt != null)
                    {
                        tt.SetToolTip(this.do_ptn, "再生設定：１曲ループ");
                    }
                    break;
                // An unknown value keeps the old image and clears the tooltip.
                default:
                    if (tt != null)
                    {
                        tt.SetToolTip(this.do_ptn, "");
                    }
                    break;
            }
        }

        //
        // シークバー作動系
        //

        private void mpossy_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Dragging only moves the thumb while the left button is held.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // e.X is relative to the thumb, and mpossy_location is where in the thumb the
                // press landed, so their difference is how far the pointer moved, e.g. press at 4
                // and now at 10 moves the thumb 6 px right.
                int x = mpossy.Location.X + (e.X - this.mpossy_location);

                // Clamped so the thumb never leaves the left end of the track.
                if (x <= mpossy_Road.Location.X)
                {
                    mpossy.Location = new System.Drawing.Point(mpossy_Road.Location.X, mpossy.Location.Y);
                }
                else if (x + mpossy.Size.Width >= mpossy_Road.Location.X + mpossy_Road.Size.Width)
                {
                    // Clamped on the right so the thumb's right edge meets the track's right edge:
                    // track X 9, width 216, thumb width 9 gives a largest X of 216.
                    mpossy.Location = new System.Drawing.Point(mpossy_Road.Location.X + mpossy_Road.Size.Width - mpossy.Size.Width, mpossy.Location.Y);
                }
                else
                {
                    mpossy.Location = new System.Drawing.Point(x, mpossy.Location.Y);
                }

                // Travel range of the thumb's left edge; 216 - 9 = 207 px with the sizes set in
                // InitializeComponent.
                int wid = mpossy_Road.Size.Width - mpossy.Size.Width;

                // Position as a fraction from 0 at the left end to 1 at the right end.
                double loc_per = (double)(mpossy.Location.X - mpossy_Road.Location.X) / (double)wid;

                // While dragging, only the tooltip shows the target time; the seek happens on
                // release.
                tt2.SetToolTip(this.mpossy, ((int)(loc_per * ms.duration())).ToString());
            }
        }

        private void mpossy_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Records the grab point for MouseMove and sets the flag that stops
                // SeekCheckTimeOut moving the thumb mid-drag.
                this.mpossy_location = e.X;
                this.mpossy_button_down = true;
            }
        }

        private void mpossy_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                int wid = mpossy_Road.Size.Width - mpossy.Size.Width;

                // Cleared before the width check so the timer takes over again even when no seek
                // happens.
                this.mpossy_button_down = false;

                // A zero travel range would divide by zero below, so no seek is made.
                if (wid == 0)
                {
                    return;
                }
                else
                {
                    double loc_per = (double)(mpossy.Location.X - mpossy_Road.Location.X) / (double)wid;

                    // Seeks to fraction × length, e.g. thumb at X 112 on a track starting at 9
                    // gives 103 / 207 ≈ 0.5, so a 200-long track seeks near 100.
                    ms.seekPoint(loc_per * ms.duration());
                    // Replaces the time shown during the drag with the fixed label.
                    tt2.SetToolTip(this.mpossy, "再生位置");
                }
            }
        }

        private void SeekCheckTimeOut(object sender, System.EventArgs e)
        {
            // Tick handler for the 250 ms timer the constructor starts.
            int wid = mpossy_Road.Size.Width - mpossy.Size.Width;

            // Skips when the thumb has no room or the position is 0, so a stopped player leaves
            // the thumb where stop_button_Click parked it.
            if ((wid == 0) || (ms.seekPoint() == 0))
            {
                return;
            }

            // A drag in progress owns the thumb.
            if (mpossy_button_down)
            {
                return;
            }

            // Fraction of the track played so far.
            double loc_per = ms.seekPoint() / ms.duration();

            // Maps the fraction onto the travel range, e.g. position 60 of 240 gives 0.25 × 207 =
            // 51, so the thumb goes to X 9 + 51 = 60.
            mpossy.Location = new System.Drawing.Point(mpossy_Road.Location.X + (int)(loc_per * wid), mpossy.Location.Y);

            // Elapsed time is truncated to a whole number, then the total label is moved after it
            // as in set_dp.
            dp_stime.Text = ((int)ms.seekPoint()).ToString() + " / ";

            dp_mtime.Location = new System.Drawing.Point(dp_stime.Location.X + dp_stime.Size.Width, dp_mtime.Location.Y);
        }

        private void DatWriter()
        {
            // Collects the form's current state into a DatWriter and writes it; Dispose calls
            // this, so it runs when the form is closed.
            DatWriter setDat = new DatWriter();

            setDat.volume = volume_control.Value;
            // The folder or playlist on screen is saved both as the folder to reopen and as the
            // default folder.
            setDat.do_fdr = last_time_search_path;
            setDat.default_fdr = last_time_search_path;
            setDat.mute = ms.mute;
            setDat.do_sts = do_ptn_sts;
            // Written as 0 each time.
            setDat.sleep_time = 0;

            // Wake-up settings are copied from wu as they stand, including any changes made in the
            // settings dialog.
            setDat.wakeup_volume = wu.volume;
            setDat.wakeup_hrs = wu.hrs;
            setDat.wakeup_mnt = wu.mnt;
            setDat.wakeup_fdr = wu.fdr;
            setDat.wakeup_fle = wu.fle;
            setDat.wakeup_keepOn = wu.keepOn;
            setDat.wakeup_random = wu.random;
            setDat.wakeup_bset = wu.bset;
            setDat.wakeup_snooze = wu.snooze;

            // Sleep settings from sl.
            setDat.sleep_hrs = sl.hrs;
            setDat.sleep_mnt = sl.mnt;
            setDat.sleep_keepOn = sl.keepOn;
            setDat.sleep_bset = sl.bset;

            // Rebuilt from the root list each time, so removed roots are dropped from the saved
            // data.
            setDat.root_fdr_list.Clear();

            for (int ans_i = 0; ans_i < root_list.Items.Count; ans_i++)
            {
                // The playlist entry is added by DatReader on every start, so it is left out here
                // to avoid saving it twice.
                if (root_list.Items[ans_i].ToString() != "プレイリスト")
                {
                    setDat.root_fdr_list.Add(root_list.Items[ans_i].ToString());
                }
            }

            // With no selected root, root_fdr_def is not assigned and keeps whatever value the
            // DatWriter object starts with.
            if (root_list.SelectedItem != null)
            {
                setDat.root_fdr_def = root_list.SelectedItem.ToString();
            }
            
            // Window layout state and position, restored in DatReader and applied in the
            // constructor.
            setDat.form_fdr = form_fdr;
            setDat.form_mm = form_mm;
            setDat.form_left = this.Left;
            setDat.form_top = this.Top;

            // Settings values live on dr; setting_data_set changes them there and this writes them
            // back.
            setDat.s_autoPlay = dr.s_autoPlay;
            setDat.s_folderSetPlay = dr.s_folderSetPlay;
            setDat.s_topView = dr.s_topView;
            setDat.s_helpView = dr.s_helpView;
            setDat.s_autoMinimum = dr.s_autoMinimum;
            setDat.s_backColor = dr.s_backColor;
            setDat.s_biFlg = dr.s_biFlg;
            setDat.s_bibcFlg = dr.s_bibcFlg;
            setDat.s_backImage = dr.s_backImage;

            setDat.write();

        }

        private void DatReader()
        {
            // Runs once from the constructor; the volume is set first because the mute and folder
            // steps below use it.
            volume_control.Value = dr.volume;

            // An empty path means no folder was saved.
            if (dr.do_fdr != "")
            {
                // view_music_list fills the list and records the path; ms.playMusicFdr is then set
                // to it too so the selection sync and rml_button treat the saved folder as the
                // playing one.
                view_music_list(dr.do_fdr);
                last_time_search_path = dr.do_fdr;
                ms.playMusicFdr = dr.do_fdr;
            }

            // Restores mute; muteOff needs the saved volume to unmute at the right level.
            if (dr.mute)
            {
                ms.muteOn();
            }
            else
            {
                ms.muteOff(dr.volume);
            }

            // Mute image follows the restored state.
            mute_button_set();

            // do_ptn_set draws the restored mode; an unknown saved value only clears the tooltip.
            do_ptn_sts = dr.do_sts;

            do_ptn_set();

            // Wake-up settings go back into wu, whose timer is armed only when the user turns
            // wake-up on.
            wu.volume = dr.wakeup_volume;
            wu.hrs = dr.wakeup_hrs;
            wu.mnt = dr.wakeup_mnt;
            wu.fdr = dr.wakeup_fdr;
            wu.fle = dr.wakeup_fle;
            wu.keepOn = dr.wakeup_keepOn;
            wu.random = dr.wakeup_random;
            wu.bset = dr.wakeup_bset;
            wu.snooze = dr.wakeup_snooze;
            
            // Sleep settings go back into sl.
            sl.hrs = dr.sleep_hrs;
            sl.mnt = dr.sleep_mnt;
            sl.keepOn = dr.sleep_keepOn;
            sl.bset = dr.sleep_bset;

            // Rebuilt from saved roots; the playlist entry is skipped and then added once at the
            // end.
            root_list.Items.Clear();
            for (int ans_i = 0; ans_i < dr.root_fdr_list.Count; ans_i++)
            {
                if (dr.root_fdr_list[ans_i].ToString() != "プレイリスト")
                {
                    root_list.Items.Add(dr.root_fdr_list[ans_i].ToString());
                    // The saved default root is selected as it is added.
                    if (dr.root_fdr_list[ans_i].ToString() == dr.root_fdr_def)
                    {
                        root_list.SelectedItem = dr.root_fdr_def;
                    }
                }
            }
            // The playlist entry is always the last item; root_view maps it to
            // MakeEnvironment.PlayListPath.
            root_list.Items.Add("プレイリスト");
            // Opens the folder tree at the selected root.
            if (root_list.SelectedItem != null)
            {
                this.select_ft(root_list.SelectedItem.ToString());
            }

            // Stored here and applied by form_mm_change and search_change in the constructor.
            form_fdr = dr.form_fdr;
            form_mm = dr.form_mm;

            // Saved window position; StartPosition is Manual so these values are kept.
            this.Left = dr.form_left;
            this.Top = dr.form_top;

            // Form colour from the saved settings.
            this.BackColor = dr.s_backColor;
        }

        private void view_music_list(string SelectedPath)
        {
            // Cleared first, so an empty path leaves an empty list.
            music_list.Items.Clear();

            if (SelectedPath == "")
            {
                return;
            }

            ArrayList files = new ArrayList();

            // MPLControl reads playlist files; the branch below is chosen by PLCheck.
            MPLControl r = new MPLControl();

            // A playlist file path: its entries become the list and its title the list name.
            if (MusicPlayListControl.PLCheck.musicPlayListCheck(SelectedPath))
            {
                files = r.read(SelectedPath);
                music_list_name.Text = Path.GetFileName(r.Title);

                // Playlist files have no folder image, so the display panel goes back to the
                // default background; the old image is disposed before it is replaced.
                dp_panel.BackColor = dr.s_backColor;
                dp_panel.BackgroundImageLayout = ImageLayout.None;
                dp_panel.BackgroundImage.Dispose();
                dp_panel.BackgroundImage = global::on_ple.Properties.Resources.do_panel;
                backImageFlg = false;
            }
            else
            {
                // A folder path: its files are gathered and then passed through
                // MusicListInPlayList.addPlayList before display.
                folder_control fc = new folder_control();

                fc.GetAllFiles(SelectedPath, ref files);
                files = MusicListInPlayList.addPlayList(files);

                music_list_name.Text = Path.GetFileName(SelectedPath);

                // Picks an image from the folder as the display background, or resets it when
                // there is none.
                this.view_music_image_set(this.view_music_image_get(SelectedPath));
            }

            // The list shows only file names, while ms.folder_list_make gets the full paths in the
            // same order, so index i means the same track in both.
            for (int idx = 0; idx < files.Count; idx++)
            {
                music_list.Items.Add(Path.GetFileName((string)(files[idx])));
            }

            ms.folder_list_make(files, SelectedPath);

            // Used by the selection sync, pml_Action, the save dialog's name and DatWriter.
            last_time_search_path = SelectedPath;

            // setupFlg is set only at the end of the constructor, so the folder DatReader loads at
            // startup does not start playback here; startup playback is governed by s_autoPlay
            // instead.
            if ((setupFlg) && (dr.s_folderSetPlay))
            {
                this.do_button_Click();
            }

            // A freshly loaded list counts as unmodified, so the save button shows its disabled
            // image.
            musicListCustomize(false);
        }

        private string view_music_image_get(string SelectedPath)
        {
            folder_control fc = new folder_control();
            ArrayList imgs = new ArrayList();

            // Collects the folder's image files into imgs.
            fc.GetImageFiles(SelectedPath, ref  imgs);

            if (imgs.Count > 0)
            {
                // One image is chosen at random each time the folder is loaded, so the background
                // can change between visits.
                Random rd = new Random();
                int idx = rd.Next(imgs.Count);

                return imgs[idx].ToString();
            }
            else
            {
                // An empty string means no image; view_music_image_set then resets the panel.
                return "";
            }
        }

        private void view_music_image_set(string imagePath)
        {
            // Needs both an image path and the background-image setting; otherwise the default
            // panel is restored.
            if ((imagePath != "") && (dr.s_biFlg))
            {
                Image img;
                try
                {
                    // Image.FromFile throws OutOfMemoryException for files that are not a valid
                    // image format, handled below.
                    img = Image.FromFile(imagePath);
                }
                catch (OutOfMemoryException)
                {
                    // 画像として読めないファイルは背景にしない
                    this.view_music_image_set("");
                    // The recursive call with an empty path restores the default background.
                    return;
                }

                int imgBaseHeight = img.Height;

                double imgBasePer;
                double imgWidth;

                // Scales to the panel height keeping the aspect ratio, e.g. a 400×300 image on an
                // 89 px panel gives 89 / 300 ≈ 0.297 and a width of about 118.
                imgBasePer = (double)(dp_panel.Size.Height) / (double)imgBaseHeight;

                imgWidth = imgBasePer * img.Width;

                Image org = img;
                // The abort callback never aborts; the full-size original is disposed once the
                // scaled copy exists.
                img = img.GetThumbnailImage((int)imgWidth, dp_panel.Size.Height, new System.Drawing.Image.GetThumbnailImageAbort(() => false), IntPtr.Zero);
                org.Dispose();

                // Optionally sets a separate colour behind the image.
                if (dr.s_bibcFlg)
                {
                    dp_panel.BackColor = dr.s_backImage;
                }

                // Centres the image; the previous background is disposed before it is replaced.
                dp_panel.BackgroundImageLayout = ImageLayout.Center;
                dp_panel.BackgroundImage.Dispose();
                dp_panel.BackgroundImage = img;
                // Tells setting_data_set which panel colour to use later.
                backImageFlg = true;
            }
            else
            {
                // Default look: settings colour, the built-in panel image and no image flag.
                dp_panel.BackColor = dr.s_backColor;
                dp_panel.BackgroundImageLayout = ImageLayout.None;
                dp_panel.BackgroundImage.Dispose();
                dp_panel.BackgroundImage = global::on_ple.Properties.Resources.do_panel;
                backImageFlg = false;
            }
        }

        private void form_mm_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // The pressed image shows the action to come: shrinking while large, enlarging while
            // small.
            if (form_mm == form_max)
            {
                form_mm_button.Image = global::on_ple.Properties.Resources.form_min_2;
            }
            else
            {
                form_mm_button.Image = global::on_ple.Properties.Resources.form_max_2;
            }
        }

        private void form_mm_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            if (form_mm == form_max)
            {
                form_mm_button.Image = global::on_ple.Properties.Resources.form_min_1;
            }
            else
            {
                form_mm_button.Image = global::on_ple.Properties.Resources.form_max_1;
            }
        }

        private void form_mm_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Toggles between the two heights.
            if (form_mm == form_max)
            {
                form_mm_change(form_min);
            }
            else
            {
                form_mm_change(form_max);
            }

            // Both sizes set the width to MinimumSize, which hides the folder tree, so it is
            // marked closed.
            form_fdr = form_fdr_close;
        }

        private void form_mm_change(int i)
        {
            // Small: MinimumSize in both directions (338×129 from InitializeComponent), leaving
            // only the player controls.
            if (i == form_min)
            {
                form_mm = form_min;
                this.Size = new System.Drawing.Size(this.MinimumSize.Width, this.MinimumSize.Height);
            }
            else
            {
                form_mm = form_max;
                // Large keeps the narrow width and uses MaximumSize height, showing the track
                // list.
                this.Size = new System.Drawing.Size(this.MinimumSize.Width, this.MaximumSize.Height);
                form_mm_button.Image = global::on_ple.Properties.Resources.form_min_1;
            }

            // The folder button always shows its closed image, matching form_fdr_close.
            search_button.Image = global::on_ple.Properties.Resources.search_3;
        }

        private void wakeup_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Pressed image for the current wake-up state.
            if (wakeup_mode)
            {
                wakeup_button.Image = global::on_ple.Properties.Resources.wakeup_on_2;
            }
            else
            {
                wakeup_button.Image = global::on_ple.Properties.Resources.wakeup_off_2;
            }
        }

        private void wakeup_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            if ((e.Location.X >= wakeup_button.Location.X) && (e.Location.X <= wakeup_button.Location.X)
                && (e.Location.Y >= wakeup_button.Location.Y) && (e.Location.Y <= wakeup_button.Location.Y))
            {
                // nothing ...
            }
            else if (wakeup_mode)
            {
                // MouseClick runs before MouseUp, so wakeup_mode already holds the new state and
                // its normal image is shown.
                wakeup_button.Image = global::on_ple.Properties.Resources.wakeup_on_1;
            }
            else
            {
                wakeup_button.Image = global::on_ple.Properties.Resources.wakeup_off_1;
            }
        }

        private void wakeup_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Turning off goes through wakeup_setting, which cancels the wake timer and any
            // snooze.
            if (wakeup_mode)
            {
                wakeup_mode = false;
                wakeup_setting();
            }
            else
            {
                // Turning on records the list on screen as wu.default_fdr, arms the timer and
                // builds a tooltip with the alarm time.
                wakeup_mode = true;
                wakeup_setting();
                wu.default_fdr = last_time_search_path;
                wu.timerSet();
                string msg = "ウェイクアップ機能\n";
                msg = msg + "起床時間：" + wu.hrs.ToString() + "時" + wu.mnt.ToString() + "分";

                // The snooze line is added only when snooze is set.
                if (wu.snooze)
                {
                    msg += "\nスヌーズ設定中";
                }

                // tt exists only while help tooltips are on, which is what s_helpView tracks.
                if (dr.s_helpView)
                {
                    tt.SetToolTip(this.wakeup_button, msg);
                }
            }
        }

        /// <summary>
        /// Handler for wu.wakeUpOn: turns the mode on and shows the on image without arming the
        /// timer here.
        /// </summary>
        private void wakeup_on(object sender, System.EventArgs e)
        {
            wakeup_mode = true;
            wakeup_setting();
        }

        private void wakeup_setting()
        {
            // Applies the image for wakeup_mode; the off path also cancels the timer and snooze
            // and resets the tooltip.
            if (wakeup_mode)
            {
                wakeup_button.Image = global::on_ple.Properties.Resources.wakeup_on_1;
                wakeup_mode = true;
            }
            else
            {
                wakeup_button.Image = global::on_ple.Properties.Resources.wakeup_off_1;
                wakeup_mode = false;
                wu.timerCancel();
                wu.snoozeCancel();

                if (dr.s_helpView)
                {
                    tt.SetToolTip(this.wakeup_button, "ウェイクアップ");
                }
            }
        }

        /// <summary>
        /// Handler for wu.wakeUp; nothing happens while wake-up mode is off.
        /// </summary>
        private void wakeup(object sender, System.EventArgs e)
        {
            // Index of the track to start; stays 0 when no file is set or none matches.
            int i = 0;

            if (!wakeup_mode)
            {
                return;
            }

            // Loads the configured folder; with none set, the list already on screen is used.
            if (wu.fdr != "")
            {
                view_music_list(wu.fdr);
            }

            // Finds the configured file by its displayed name; the first match wins.
            if (wu.fle != "")
            {
                for (int findFile = 0; findFile < music_list.Items.Count; findFile++)
                {
                    if (music_list.Items[findFile].ToString() == wu.fle)
                    {
                        i = findFile;
                        break;
                    }
                    else
                    {
                        i = 0;
                    }
                }
            }

            // The scrollbar runs upside down, so wake-up volume 80 sets Value 20; do_music passes
            // Value straight to ms.
            volume_control.Value = 100 - wu.volume;

            // Random wake-up switches the mode to random and plays from the new list; otherwise it
            // switches to loop and starts at index i.
            if (wu.random)
            {
                do_ptn_sts = do_rdm;
                do_ptn_set();
                this.do_music(main.newListRdmPlay);
            }
            else
            {
                do_ptn_sts = do_roop;
                do_ptn_set();
                this.do_music(i, main.newListPlay);
            }

            // The stop timer is created once, on the first wake-up, and reused; it fires after
            // 120000 ms (2 minutes).
            if (this.wakeupPlayTime == null)
            {
                this.wakeupPlayTime = new Timer();
                wakeupPlayTime.Tick += new EventHandler(this.wakeupPlayTimeOut);
                this.wakeupPlayTime.Interval = 120000;
            }
            wakeupPlayTime.Enabled = true;

            // keepOn re-arms the wake timer; otherwise it is cancelled after this ring.
            if (wu.keepOn)
            {
                wu.timerSet();
            }
            else
            {
                wu.timerCancel();
            }

            // On the first ring with snooze on (snoozeCount 0), the mode stays on and snooze
            // starts.
            if ((wu.snooze) && (wu.snoozeCount == 0))
            {
                wakeup_button.Image = global::on_ple.Properties.Resources.wakeup_on_1;
                wakeup_mode = true;
                wu.snoozeOn();
            }
        }

        private void wakeupPlayTimeOut(object sender, System.EventArgs e)
        {
            // After the 2-minute play period, playback stops as if Stop were pressed.
            this.stop_button_Click();

            // The mode ends unless a snooze round is pending: snooze on with snoozeCount from 1 to
            // 5.
            if ((!wu.snooze) || (wu.snoozeCount == 0) || (wu.snoozeCount > 5))
            {
                wakeup_button.Image = global::on_ple.Properties.Resources.wakeup_off_1;
                wakeup_mode = false;
                if (dr.s_helpView)
                {
                    tt.SetToolTip(this.wakeup_button, "ウェイクアップ");
                }
            }

            // Disabled, not disposed, so the next wake-up can enable it again.
            this.wakeupPlayTime.Enabled = false;
        }

        private void wakeupPlayTimeCancel()
        {
            // Disposes the stop timer if one was created, then applies the same end-of-mode check
            // as wakeupPlayTimeOut.
            if (this.wakeupPlayTime != null)
            {
                this.wakeupPlayTime.Dispose();
            }

            if ((!wu.snooze) || (wu.snoozeCount == 0) || (wu.snoozeCount > 5))
            {
                wakeup_button.Image = global::on_ple.Properties.Resources.wakeup_off_1;
                wakeup_mode = false;
                if (dr.s_helpView)
                {
                    tt.SetToolTip(this.wakeup_button, "ウェイクアップ");
                }
            }
        }

        private void sleep_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Pressed image for the current sleep state.
            if (sleep_mode)
            {
                sleep_button.Image = global::on_ple.Properties.Resources.sleep_on_2;
            }
            else
            {
                sleep_button.Image = global::on_ple.Properties.Resources.sleep_off_2;
            }
        }

        private void sleep_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            if ((e.Location.X >= sleep_button.Location.X) && (e.Location.X <= sleep_button.Location.X)
                && (e.Location.Y >= sleep_button.Location.Y) && (e.Location.Y <= sleep_button.Location.Y))
            {
                // nothing ...
            }
            else if (sleep_mode)
            {
                // MouseClick has already run, so the normal image for the current sleep_mode is
                // shown.
                sleep_button.Image = global::on_ple.Properties.Resources.sleep_on_1;
            }
            else
            {
                sleep_button.Image = global::on_ple.Properties.Resources.sleep_off_1;
            }
        }

        private void sleep_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Turning off cancels the sleep timer through sleep_setting and stops any fade in
            // progress.
            if (sleep_mode)
            {
                sleep_mode = false;
                sleep_setting();
                sleepFOTTimeCancel();
            }
            else
            {
                // sleep_mode stays false here and the off image is shown; sleep_setting cancels
                // any old timer before sl.timerSet arms a new one. Only sleep_on sets the mode
                // true, and sleep ignores ticks while it is false.
                sleep_mode = false;
                sleep_setting();
                sl.timerSet();
                string msg = "スリープ機能\n";
                msg = msg + "停止時間：" + sl.hrs.ToString() + "時" + sl.mnt.ToString() + "分";
                if (dr.s_helpView)
                {
                    tt.SetToolTip(this.sleep_button, msg);
                }
            }
        }

        /// <summary>
        /// Handler for sl.sleepOn: turns the mode on and shows the on image.
        /// </summary>
        private void sleep_on(object sender, System.EventArgs e)
        {
            sleep_mode = true;
            sleep_setting();
        }

        private void sleep_setting()
        {
            // The off path also cancels the sleep timer and resets the tooltip.
            if (sleep_mode)
            {
                sleep_button.Image = global::on_ple.Properties.Resources.sleep_on_1;
                sleep_mode = true;
            }
            else
            {
                sleep_button.Image = global::on_ple.Properties.Resources.sleep_off_1;
                sleep_mode = false;
                sl.timerCancel();
                if (dr.s_helpView)
                {
                    tt.SetToolTip(this.sleep_button, "スリープ");
                }
            }
        }

        /// <summary>
        /// Handler for sl.sleep; ignored unless sleep mode is on.
        /// </summary>
        private void sleep(object sender, System.EventArgs e)
        {
            if (!sleep_mode)
            {
                return;
            }
            else
            {
                // Any earlier fade timer is disposed so only one fade runs at a time.
                if (sleepFadeOutTimer != null)
                {
                    sleepFadeOutTimer.Dispose();
                }

                sleepFadeOutTimer = new Timer();
                sleepFadeOutTimer.Tick += new EventHandler(this.sleepFOTTimeOut);
                // Fades in 100 ms steps.
                sleepFadeOutTimer.Interval = 100;
                sleepFadeOutTimer.Enabled = true;

                // A higher Value is quieter, so each step raises Value by one and sends it to ms;
                // the first step happens at once.
                if (volume_control.Value < volume_control.Maximum)
                {
                    ms.volumeSet(++volume_control.Value);
                }
            }
        }

        private void sleepFOTTimeOut(object sender, System.EventArgs e)
        {
            // Steps Value by one per tick until it reaches 100, e.g. from 50 that takes 50 ticks,
            // about 5 seconds.
            if (volume_control.Value >= 100)
            {
                this.stop_button_Click();
                this.dp_format();
                // keepOn re-arms the sleep timer; otherwise sleep mode ends and the off image is
                // shown.
                if (sl.keepOn)
                {
                    sl.timerSet();
                }
                else
                {
                    sleep_button.Image = global::on_ple.Properties.Resources.sleep_off_1;
                    sleep_mode = false;
                }
                // The fade is over, so its timer is disposed.
                this.sleepFOTTimeCancel();
            }
            else
            {
                ms.volumeSet(++volume_control.Value);
            }
        }

        private void sleepFOTTimeCancel()
        {
            // Stops a fade by disposing its timer, if one exists.
            if (sleepFadeOutTimer != null)
            {
                sleepFadeOutTimer.Dispose();
            }
        }

        private void search_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Pressed image for the current folder-panel state.
            if (form_fdr == form_fdr_open)
            {
                search_button.Image = global::on_ple.Properties.Resources.search_2;
            }
            else
            {
                search_button.Image = global::on_ple.Properties.Resources.search_4;
            }
        }

        private void search_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            if (form_fdr == form_fdr_open)
            {
                search_button.Image = global::on_ple.Properties.Resources.search_1;
            }
            else
            {
                search_button.Image = global::on_ple.Properties.Resources.search_3;
            }
        }

        private void search_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Toggles the folder tree panel.
            if (form_fdr == form_fdr_open)
            {
                search_change(form_fdr_close);
            }
            else
            {
                search_change(form_fdr_open);
            }
        }

        private void search_change(int i)
        {
            int j;

            // Keeps the current height chosen by form_mm when only the width changes.
            if (form_mm == form_min)
            {
                j = this.MinimumSize.Height;
            }
            else
            {
                j = this.MaximumSize.Height;
            }

            // Closing narrows to MinimumSize width at that height.
            if (i == form_fdr_close)
            {
                form_fdr = form_fdr_close;
                this.Size = new System.Drawing.Size(this.MinimumSize.Width, j);
                search_button.Image = global::on_ple.Properties.Resources.search_3;
            }
            else
            {
                // Opening always uses MaximumSize in both directions (676×425), whatever form_mm
                // holds.
                form_fdr = form_fdr_open;
                this.Size = new System.Drawing.Size(this.MaximumSize.Width, this.MaximumSize.Height);
                search_button.Image = global::on_ple.Properties.Resources.search_1;
            }
        }

        private bool search()
        {
            // Folder picker rooted at My Computer, starting at the last path shown.
            FolderBrowserDialog fB = new FolderBrowserDialog();
            fB.RootFolder = Environment.SpecialFolder.MyComputer;

            if (last_time_search_path != "")
            {
                fB.SelectedPath = last_time_search_path;
            }

            fB.ShowNewFolderButton = false;

            // OK loads the chosen folder; the result tells the caller whether the user confirmed.
            if (fB.ShowDialog() == DialogResult.OK)
            {
                view_music_list(fB.SelectedPath);

                return true;
            }
            else
            {
                return false;
            }
        }

        private void about_button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            about_button.Image = global::on_ple.Properties.Resources.about_2;
        }

        private void about_button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            about_button.Image = global::on_ple.Properties.Resources.about_1;
        }

        private void about_button_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Any mouse button opens the dialog; an earlier about window is disposed first.
            if (ad != null)
            {
                ad.Dispose();
            }
            ad = new about_dis();
            ad.version.Text = version;
            ad.vdate.Text = up_date;
            ad.Show();
        }

        private void folder_tree_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            // Loads children lazily: each expand clears the placeholder "dummy" node and lists the
            // real subfolders.
            TreeNode nd = e.Node;

            nd.Nodes.Clear();

            // FullPath joins node texts with the PathSeparator set in InitializeComponent, so the
            // root text plus child names form a real directory path.
            DirectoryInfo diParent = new DirectoryInfo(nd.FullPath);

            // A missing path, such as a drive without media, shows a message and leaves the node
            // empty.
            if (diParent.Exists)
            {
                DirectoryInfo[] diSubDir = diParent.GetDirectories();
                TreeNode ndSub;

                foreach (DirectoryInfo di in diSubDir)
                {
                    try
                    {
                        // Hidden and system folders are skipped.
                        if (this.folder_scheck(di))
                        {
                            ndSub = nd.Nodes.Add(di.Name);

                            DirectoryInfo[] subDir = di.GetDirectories();

                            // A subfolder gets its own placeholder only when it has subfolders or
                            // .wpl or .m3u files, so the expand mark appears only where there is
                            // more to show.
                            if (subDir.Length > 0 || di.GetFiles("*.wpl").Length > 0 || di.GetFiles("*.m3u").Length > 0)
                            {
                                ndSub.Nodes.Add("dummy");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error on one subfolder, such as denied access, is shown and the loop
                        // moves on.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show(diParent.Root.Name + "にディスクを挿入して下さい。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Playlist files are added as leaf nodes after the folders, by name only.
            ArrayList playListFiles = new ArrayList();

            playListFiles.AddRange(Directory.GetFiles(nd.FullPath, "*.wpl"));
            playListFiles.AddRange(Directory.GetFiles(nd.FullPath, "*.m3u"));

            if (playListFiles.Count > 0)
            {
                for (int i = 0; i < playListFiles.Count; i++)
                {
                    nd.Nodes.Add(Path.GetFileName((string)(playListFiles[i])));
                }
            }
        }

        private void folder_tree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            DirectoryInfo diSelect = new DirectoryInfo(e.Node.FullPath);

            if (e.Node.Text != "A:\\")
            {
                return;
            }

            if (!diSelect.Exists)
            {
                // nothing ...
            }
        }

        private void select_ft(string fdr)
        {
            // Replaces the tree with one root node for the given path.
            folder_tree.Nodes.Clear();
            TreeNode tn = new TreeNode(fdr);
            folder_tree.Nodes.Add(tn);
            // The placeholder child lets Expand raise BeforeExpand, which loads the real children
            // at once.
            tn.Nodes.Add("dummy");
            tn.Expand();
            // Selecting the root lets pml_button and the context menu act on it straight away.
            folder_tree.SelectedNode = tn;
            pml_button.Enabled = true;
        }

        private bool folder_scheck(DirectoryInfo di)
        {
            // Bit tests on the folder's attributes: hidden or system folders are rejected.
            if ((di.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
            {
                return false;
            }

            if ((di.Attributes & FileAttributes.System) == FileAttributes.System)
            {
                return false;
            }

            return true;
        }

        private void folder_tree_cm_set()
        {
            // Folder tree menu: show in the track list, open in the shell, and search the web for
            // an image.
            this.cm_folder_tree = new ContextMenu();
            this.cm_folder_tree.MenuItems.Add(new MenuItem("再生リストに表示する", new System.EventHandler(this.folder_view_to_music_list)));
            this.cm_folder_tree.MenuItems.Add(new MenuItem("フォルダを開く", new System.EventHandler(this.folder_open)));
            MenuItem foldImageSearch = new MenuItem("このフォルダの画像をネットから探す", new System.EventHandler(this.folder_image_search));
            this.cm_folder_tree.MenuItems.Add(foldImageSearch);
            folder_tree.ContextMenu = this.cm_folder_tree;
        }

        private void folder_image_search(object sender, System.EventArgs e)
        {
            // An earlier search window is disposed before a new one is created.
            if (this.fis != null)
            {
                this.fis.Dispose();
            }

            this.fis = new FolderImageSearch();

            if (folder_tree.SelectedNode == null)
            {
                System.Windows.Forms.MessageBox.Show("フォルダーが選択されていません");
                return;
            }

            // The window gets Util.GetThisDirectry's result for the node path as its label and the
            // full path as its target.
            this.fis.folder_name.Text = Util.GetThisDirectry(folder_tree.SelectedNode.FullPath);
            this.fis.folder_path = folder_tree.SelectedNode.FullPath;

            this.fis.Show();
        }

        private void folder_open(object sender, System.EventArgs e)
        {
            if (folder_tree.SelectedNode == null)
            {
                System.Windows.Forms.MessageBox.Show("フォルダーが選択されていません");
                return;
            }

            // Process.Start with a folder path opens it in the shell's file browser.
            System.Diagnostics.Process.Start(folder_tree.SelectedNode.FullPath);
        }

        private void folder_view_to_music_list(object sender, System.EventArgs e)
        {
            // Same action as the arrow button between the tree and the list.
            this.pml_Action();
        }

        private void new_root_button_Click(object sender, EventArgs e)
        {
            // Adds a root folder chosen in a picker.
            FolderBrowserDialog fB = new FolderBrowserDialog();
            fB.RootFolder = Environment.SpecialFolder.MyComputer;
            fB.Description = "音楽データのルート(親)フォルダを指定して下さい。";
            fB.ShowNewFolderButton = false;

            if (fB.ShowDialog() == DialogResult.OK)
            {
                bool isFind = false;

                // Exact string comparison, so the same folder typed with different casing counts
                // as new.
                for (int ans_i = 0; ans_i < root_list.Items.Count; ans_i++)
                {
                    if (root_list.Items[ans_i].ToString() == fB.SelectedPath)
                    {
                        isFind = true;
                    }
                }

                if (isFind)
                {
                    System.Windows.Forms.MessageBox.Show("選択されたフォルダ(" + fB.SelectedPath + ")は\nすでに選択されています。");
                    return;
                }

                // The new root is selected and its tree opened.
                root_list.Items.Add(fB.SelectedPath);
                root_list.SelectedItem = fB.SelectedPath;
                this.select_ft(fB.SelectedPath);
            }
        }

        private void delete_root_button_Click(object sender, EventArgs e)
        {
            if (root_list.SelectedItem == null)
            {
                return;
            }

            // Removes the selected root; the playlist entry is added again by DatReader on the
            // next start.
            root_list.Items.Remove(root_list.SelectedItem);
        }

        private void root_list_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            root_view();
        }

        private void root_view()
        {
            if (root_list.SelectedItem == null)
            {
                return;
            }

            // The playlist entry maps to the program's playlist folder; any other entry is a
            // folder path.
            if (root_list.SelectedItem.ToString() == "プレイリスト")
            {
                select_ft(MakeEnvironment.PlayListPath);
            }
            else
            {
                select_ft(root_list.SelectedItem.ToString());
            }
        }

        private void root_view_set(object sender, EventArgs e)
        {
            this.root_view();
        }

        private void root_list_cm_set()
        {
            this.cm_root_list = new ContextMenu();
            this.cm_root_list.MenuItems.Add(new MenuItem("フォルダツリーを表示する", new System.EventHandler(this.root_view_set)));
            root_list.ContextMenu = this.cm_root_list;
        }

        private void pml_button_Click(object sender, EventArgs e)
        {
            if (folder_tree.SelectedNode == null)
            {
                return;
            }

            // pml_Action repeats the selection check.
            this.pml_Action();
        }

        private void pml_Action()
        {
            if (folder_tree.SelectedNode == null)
            {
                return;
            }

            if (last_time_search_path == folder_tree.SelectedNode.ToString())
            {
                return;
            }
            // The node may be a folder or a .wpl or .m3u leaf; view_music_list tells the two
            // apart.
            this.view_music_list(folder_tree.SelectedNode.FullPath);
        }

        private void musicTempFlgChange(bool b)
        {
            // Subscribed to ms.musicTempFlgChange and also called by list edits; changing Enabled
            // raises EnabledChanged, which swaps the image.
            rml_button.Enabled = b;
        }

        private void rml_button_EnabledChanged(object sender, EventArgs e)
        {
            // rml_1 while enabled, rml_2 while disabled.
            if (rml_button.Enabled)
            {
                rml_button.Image = global::on_ple.Properties.Resources.rml_1;
            }
            else
            {
                rml_button.Image = global::on_ple.Properties.Resources.rml_2;
            }
        }

        private void rml_button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Pressed variant of whichever image the current Enabled state uses.
            if (rml_button.Enabled)
            {
                rml_button.Image = global::on_ple.Properties.Resources.rml_1_2;
            }
            else
            {
                rml_button.Image = global::on_ple.Properties.Resources.rml_2_2;
            }
        }

        private void rml_button_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            if (rml_button.Enabled)
            {
                rml_button.Image = global::on_ple.Properties.Resources.rml_1;
            }
            else
            {
                rml_button.Image = global::on_ple.Properties.Resources.rml_2;
            }
        }

        private void rml_button_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Reloads the list from the folder ms is playing, replacing whatever is on screen.
            this.view_music_list(ms.playMusicFdr);
        }

        private void main_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so the form sees keys first; the root list and folder tree handle
            // Enter themselves, so keys typed there are left to them.
            if (this.ActiveControl.Name == root_list.Name)
            {
                return;
            }

            if (this.ActiveControl.Name == folder_tree.Name)
            {
                return;
            }

            // Enter plays the selection, 1 goes back, 2 stops, 3 skips ahead and 5 pauses.
            switch (e.KeyChar)
            {
                case '\r':
                    this.music_list_do();
                    break;
                case '1':
                    this.back_button_Click();
                    break;
                case '2':
                    this.stop_button_Click();
                    break;
                case '3':
                    this.next_button_Click();
                    break;
                case '5':
                    this.ostop_button_Click();
                    break;
            }
        }

        private void folder_tree_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Enter in the tree loads the selected node into the track list.
                case '\r':
                    this.pml_Action();
                    break;
            }
        }

        private void root_list_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Enter in the root list opens that root in the folder tree.
                case '\r':
                    this.root_view();
                    break;
            }
        }

        private void tooltip_setting()
        {
            // Delays are in milliseconds: 300 before showing, 150 between controls, 10 s visible.
            tt.InitialDelay = 300;
            tt.ReshowDelay = 150;
            tt.AutoPopDelay = 10000;
            tt.ShowAlways = false;

            // Also called when help tooltips are turned back on, so every text is set again.
            tt.SetToolTip(this.do_button, "再生");
            tt.SetToolTip(this.stop_button, "停止");
            tt.SetToolTip(this.ostop_button, "一時停止");
            tt.SetToolTip(this.next_button, "早送り");
            tt.SetToolTip(this.back_button, "巻戻し");
            tt.SetToolTip(this.mute_button, "ミュート");
            tt.SetToolTip(this.do_ptn, "再生順設定");
            tt.SetToolTip(this.wakeup_button, "ウェイクアップ");
            tt.SetToolTip(this.sleep_button, "スリープモード");
            tt.SetToolTip(this.about_button, "About「おんぷれ」");
            tt.SetToolTip(this.search_button, "フォルダ表示");
            tt.SetToolTip(this.form_mm_button, "ウィンドウサイズ");
            tt.SetToolTip(this.new_root_button, "ルートフォルダの追加");
            tt.SetToolTip(this.delete_root_button, "ルートフォルダの削除");
            tt.SetToolTip(this.pml_button, "フォルダ内データの表示");
            tt.SetToolTip(this.rml_button, "現在再生されているフォルダの表示");
            tt.SetToolTip(this.setting_button, "設定");
            tt.SetToolTip(this.f5_button, "Fisherman5(実装予定)");
            tt.SetToolTip(this.music_list_control, "コントロールパネルを開く");
            tt.SetToolTip(this.music_list_up, "上へ");
            tt.SetToolTip(this.music_list_down, "下へ");
            tt.SetToolTip(this.music_list_delete, "１曲削除");
            tt.SetToolTip(this.music_list_clear, "プレイリストの新規作成");
            tt.SetToolTip(this.music_list_save, "プレイリストの保存");
        }

        private void tooltip_setting2()
        {
            // Separate tooltip for the volume bar and seek thumb, shown for up to 100 s, because
            // those texts change while the controls are used.
            tt2.InitialDelay = 300;
            tt2.ReshowDelay = 150;
            tt2.AutoPopDelay = 100000;
            tt2.ShowAlways = false;

            tt2.SetToolTip(this.volume_control, "音量");
            tt2.SetToolTip(this.mpossy, "再生位置");
        }

        private void setting_button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            setting_button.Image = global::on_ple.Properties.Resources.setting_2;
        }

        private void setting_button_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            setting_button.Image = global::on_ple.Properties.Resources.setting_1;
        }

        private void setting_button_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Opens the settings window on its first tab.
                this.setting_form_show();
            }
        }

        private void setting_form_show()
        {
            this.setting_form_show(0);
        }

        private void setting_form_show(int tabIndex)
        {
            // An earlier settings window is disposed so only one is open.
            if (this.sf != null)
            {
                this.sf.Dispose();
            }

            this.sf = new SettingForm();

            // OK applies the values and closes; the apply button applies and keeps the window
            // open.
            this.sf.dataOk += new EventHandler(setting_data_ok);
            this.sf.dataTekiyo += new EventHandler(setting_data_tekiyo);

            // Fills the controls from dr, wu and sl; setting_data_set reads them back.
            this.sf.autoPlay.Checked = dr.s_autoPlay;
            this.sf.folderSetPlay.Checked = dr.s_folderSetPlay;
            this.sf.topView.Checked = dr.s_topView;
            this.sf.helpView.Checked = dr.s_helpView;
            this.sf.autoMinimum.Checked = dr.s_autoMinimum;
            this.sf.beforeBackColorSet(dr.s_backColor);
            this.sf.biFlg.Checked = dr.s_biFlg;
            this.sf.bibcSetFlg.Checked = dr.s_bibcFlg;
            this.sf.beforeBackImageSet(dr.s_backImage);

            this.sf.wu_volume.ValueSet(wu.volume);
            this.sf.hours.Text = wu.hrs.ToString();
            this.sf.minits.Text = wu.mnt.ToString();
            this.sf.wakeup_folder.Text = wu.fdr;
            this.sf.wakeup_file.Text = wu.fle;
            this.sf.snooze.Checked = wu.snooze;
            this.sf.keep_on.Checked = wu.keepOn;
            this.sf.random_on.Checked = wu.random;
            this.sf.def_root = dr.root_fdr_def;

            this.sf.sl_hours.Text = sl.hrs.ToString();
            this.sf.sl_minits.Text = sl.mnt.ToString();
            this.sf.sl_keep_on.Checked = sl.keepOn;

            // This checkbox starts unchecked each time the window opens.
            this.sf.sl_b_setting.Checked = false;

            // Opens the requested tab.
            this.sf.setting_tab.SelectedIndex = tabIndex;

            this.sf.Show();
        }

        private void setting_data_ok(object sender, EventArgs e)
        {
            // Applies first, then disposes the window.
            this.setting_data_set();
            sf.Dispose();
        }

        private void setting_data_tekiyo(object sender, EventArgs e)
        {
            this.setting_data_set();
        }

        private void setting_data_set()
        {
            // Copies the dialog's values back into dr, wu and sl.
            dr.s_autoPlay = (sf.autoPlay.Checked);
            dr.s_folderSetPlay = (sf.folderSetPlay.Checked);
            dr.s_topView = (sf.topView.Checked);
            dr.s_helpView = (sf.helpView.Checked);
            dr.s_autoMinimum = (sf.autoMinimum.Checked);
            dr.s_backColor = (sf.backColor_after.BackColor);
            dr.s_biFlg = (sf.biFlg.Checked);
            dr.s_bibcFlg = (sf.bibcSetFlg.Checked);
            dr.s_backImage = (sf.backImage_after.BackColor);

            wu.volume = (sf.wu_volume.Value);
            // int.Parse throws FormatException when the hour or minute box holds non-numeric text.
            wu.hrs = int.Parse(sf.hours.Text);
            wu.mnt = int.Parse(sf.minits.Text);
            wu.fdr = sf.wakeup_folder.Text;
            wu.fle = sf.wakeup_file.Text;
            wu.keepOn = (sf.keep_on.Checked);
            wu.random = (sf.random_on.Checked);
            wu.snooze = sf.snooze.Checked;

            sl.hrs = int.Parse(sf.sl_hours.Text);
            sl.mnt = int.Parse(sf.sl_minits.Text);
            sl.keepOn = (sf.sl_keep_on.Checked);

            // Keeps the window above others when the setting is on.
            TopMost = (dr.s_topView);

            // Tooltips on: creates tt if needed and applies every text; off: disposes tt and sets
            // it to null, which every use of tt checks for.
            if (dr.s_helpView)
            {
                if (this.tt == null)
                {
                    this.tt = new ToolTip();
                }
                this.tooltip_setting();
            }
            else
            {
                if (this.tt != null)
                {
                    this.tt.Dispose();
                    this.tt = null;
                }
            }

            // Form colour follows the setting at once.
            this.BackColor = dr.s_backColor;

            // Panel colour matches what view_music_image_set would choose for the current
            // background.
            if ((backImageFlg) && (dr.s_bibcFlg))
            {
                dp_panel.BackColor = dr.s_backImage;
            }
            else
            {
                dp_panel.BackColor = dr.s_backColor;
            }
        }

        private void f5_button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            f5_button.Image = global::on_ple.Properties.Resources.fisherman5_2;
        }

        private void f5_button_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            f5_button.Image = global::on_ple.Properties.Resources.fisherman5_1;
        }

        private void f5_button_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Only shows a notice; the button has no other action.
            System.Windows.Forms.MessageBox.Show("このボタンは今後実装予定です。\nバージョンアップをお待ち下さい。");
        }

        private void music_list_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file drops are handled.
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                bool invalidfileFlg = false;

                string[] fName = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);

                ArrayList setList = new ArrayList();

                setList.AddRange(fName);

                // The dropped paths go through the same MusicListInPlayList.addPlayList step as
                // folder loading.
                setList = MusicListInPlayList.addPlayList(setList);

                foreach (string f in setList)
                {
                    // Music files are appended to both the list and ms and mark the list as
                    // changed; an image becomes the display background; anything else is counted
                    // as invalid.
                    switch (FileChecker.fileCheck(f))
                    {
                        case FileKind.musicFile:
                            music_list.Items.Add(Path.GetFileName(f));
                            ms.add_music_file(f);
                            musicListCustomizeFlg = true;
                            break;
                        case FileKind.pictureFile:
                            view_music_image_set(f);
                            break;
                        default:
                            invalidfileFlg = true;
                            break;
                    }
                }
                // One message after the loop covers all rejected files.
                if (invalidfileFlg)
                {
                    MessageBox.Show("音楽データファイルと認識されないデータは反映されませんでした。");
                }
            }
        }

        private void music_list_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Any drag is accepted here; filtering happens on drop.
            e.Effect = DragDropEffects.All;
        }

        private void music_list_control_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // The pressed image shows the action to come: close while open, open while closed.
            if (musicListControlPanelOpenFlg)
            {
                music_list_control.Image = global::on_ple.Properties.Resources.ml_control_panel_close_2;
            }
            else
            {
                music_list_control.Image = global::on_ple.Properties.Resources.ml_control_panel_open_2;
            }
        }

        private void music_list_control_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            if (musicListControlPanelOpenFlg)
            {
                music_list_control.Image = global::on_ple.Properties.Resources.ml_control_panel_close_1;
            }
            else
            {
                music_list_control.Image = global::on_ple.Properties.Resources.ml_control_panel_open_1;
            }
        }

        private void music_list_control_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Flips the panel state.
            this.music_list_control_Click(!musicListControlPanelOpenFlg);
        }

        private void music_list_control_Click(bool OpenFlg)
        {
            if (OpenFlg)
            {
                // Open is 24×124, enough for the five 20×22 buttons stacked at Y 2 to 98; closing
                // shrinks the panel to 0×0 instead of hiding it.
                music_list_control_panel.Size = new System.Drawing.Size(24, 124);
                if (this.tt != null)
                {
                    this.tt.SetToolTip(this.music_list_control, "コントロールパネルを閉じる");
                }
            }
            else
            {
                music_list_control_panel.Size = new System.Drawing.Size(0, 0);
                if (this.tt != null)
                {
                    this.tt.SetToolTip(this.music_list_control, "コントロールパネルを開く");
                }
            }

            // Stored after the resize so the image handlers see the new state.
            musicListControlPanelOpenFlg = OpenFlg;
        }

        private void music_list_up_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_up.Image = global::on_ple.Properties.Resources.music_list_up_2;
        }

        private void music_list_up_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_up.Image = global::on_ple.Properties.Resources.music_list_up_1;
        }

        private void music_list_up_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_up_set();
        }

        private void music_list_up_cm(object sender, EventArgs e)
        {
            this.music_list_up_set();
        }

        private void music_list_up_set()
        {
            // No selection or the first row cannot move up.
            if (music_list.SelectedIndex <= 0)
            {
                return;
            }

            int movePoint = music_list.SelectedIndex;

            // Moves in ms first and then mirrors the move in the ListBox, keeping the indices in
            // step, e.g. row 3 becomes row 2 and stays selected.
            ms.move_music_file(movePoint, movePoint - 1);

            object pickObject = music_list.Items[movePoint];
            music_list.Items.RemoveAt(movePoint);
            music_list.Items.Insert(movePoint - 1, pickObject);

            music_list.SetSelected(movePoint - 1, true);

            // Marks the list changed, which enables the save and current-folder buttons.
            musicListCustomize(true);
            musicTempFlgChange(true);
        }

        private void music_list_down_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_down.Image = global::on_ple.Properties.Resources.music_list_down_2;
        }

        private void music_list_down_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_down.Image = global::on_ple.Properties.Resources.music_list_down_1;
        }

        private void music_list_down_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_down_set();
        }

        private void music_list_down_cm(object sender, EventArgs e)
        {
            this.music_list_down_set();
        }

        private void music_list_down_set()
        {
            int movePoint = music_list.SelectedIndex;

            // No selection or the last row cannot move down.
            if (
                (movePoint < 0) ||
                (music_list.SelectedIndex >= music_list.Items.Count - 1))
            {
                return;
            }

            // Same order as moving up: ms first, then the ListBox, then the selection follows the
            // row.
            ms.move_music_file(movePoint, movePoint + 1);

            object pickObject = music_list.Items[movePoint];
            music_list.Items.RemoveAt(movePoint);
            music_list.Items.Insert(movePoint + 1, pickObject);

            music_list.SetSelected(movePoint + 1, true);

            musicListCustomize(true);
            musicTempFlgChange(true);
        }

        private void music_list_delete_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_delete.Image = global::on_ple.Properties.Resources.music_list_delete_2;
        }

        private void music_list_delete_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_delete.Image = global::on_ple.Properties.Resources.music_list_delete_1;
        }

        private void music_list_delete_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            this.music_list_delete_set();
        }

        private void music_list_delete_cm(object sender, EventArgs e)
        {
            this.music_list_delete_set();
        }

        private void music_list_delete_set()
        {
            // Nothing happens without a selection.
            if (music_list.SelectedIndex >= 0)
            {
                int PoP = music_list.SelectedIndex;

                // Removes from ms and the ListBox at the same index so they stay aligned.
                ms.delete_music_file(PoP);

                music_list.Items.RemoveAt(PoP);

                musicListCustomize(true);
                musicTempFlgChange(true);

                // Nothing is left to select after deleting the only row.
                if (music_list.Items.Count <= 0)
                {
                    return;
                }

                // Selects the row that moved into the deleted one's place, or the new last row,
                // e.g. deleting row 4 of 5 selects row 3.
                if (PoP < music_list.Items.Count)
                {
                    music_list.SetSelected(PoP, true);
                }
                else
                {
                    music_list.SetSelected(music_list.Items.Count - 1, true);
                }
            }
        }

        private void music_list_save_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // An unchanged list gets no pressed look.
            if (!musicListCustomizeFlg)
            {
                return;
            }

            music_list_save.Image = global::on_ple.Properties.Resources.music_list_save_2;
        }

        private void music_list_save_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Normal image when there is something to save, disabled image otherwise.
            if (musicListCustomizeFlg)
            {
                music_list_save.Image = global::on_ple.Properties.Resources.music_list_save_1;
            }
            else
            {
                music_list_save.Image = global::on_ple.Properties.Resources.music_list_save_3;
            }
        }

        private void musicListCustomize(bool TrueFalse)
        {
            // Single place that keeps the save flag and its button image in step.
            musicListCustomizeFlg = TrueFalse;

            if (TrueFalse)
            {
                music_list_save.Image = global::on_ple.Properties.Resources.music_list_save_1;
            }
            else
            {
                music_list_save.Image = global::on_ple.Properties.Resources.music_list_save_3;
            }
        }

        private void music_list_save_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Saving is only offered for a changed list.
            if (!musicListCustomizeFlg)
            {
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();

            // A list loaded from a .wpl or .m3u file suggests that name with .m3u, since saves are
            // always .m3u; the check is case-sensitive.
            if ((last_time_search_path.EndsWith(".wpl", StringComparison.Ordinal)) || (last_time_search_path.EndsWith(".m3u", StringComparison.Ordinal)))
            {
                sfd.FileName = Path.GetFileNameWithoutExtension(last_time_search_path) + ".m3u";
            }
            else
            {
                sfd.FileName = "無題のプレイリスト.m3u";
            }

            // Starts in the program's playlist folder; RestoreDirectory puts the working directory
            // back after the dialog.
            sfd.InitialDirectory = MakeEnvironment.PlayListPath;
            sfd.Filter = "プレイリスト(*.m3u)|*.m3u";
            sfd.Title = "保存するプレイリスト名を入力して下さい。";
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                PlayListWriter plw = new PlayListWriter();

                // Writes the full paths from ms, shows the saved name as the list title and marks
                // the list unchanged.
                plw.write(ms.get_music_list(), sfd.FileName);

                music_list_name.Text = Path.GetFileName(sfd.FileName);

                musicListCustomize(false);
            }
        }

        private void music_list_clear_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_clear.Image = global::on_ple.Properties.Resources.music_list_clear_2;
        }

        private void music_list_clear_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_clear.Image = global::on_ple.Properties.Resources.music_list_clear_1;
        }

        private void music_list_clear_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            music_list_clear_set();
        }

        private void music_list_clear_set()
        {
            // Nothing to clear in an empty list.
            if (music_list.Items.Count <= 0)
            {
                return;
            }

            // Cancel keeps the current list.
            if (System.Windows.Forms.MessageBox.Show("現在の再生リストを削除し、新しいプレイリストを作成しますか？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Clears ms and the ListBox together and names the list untitled; it counts as
            // unchanged, so an empty list cannot be saved, but the current-folder button is
            // enabled to get back to the playing folder.
            ms.clear_music_file();
            music_list.Items.Clear();

            music_list_name.Text = "無題のプレイリスト";
            musicListCustomize(false);
            musicTempFlgChange(true);
        }
    }
}
