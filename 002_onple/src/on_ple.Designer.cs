namespace on_ple
{
    partial class main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        public int do_ptn_sts = do_roop;

        public int form_mm = form_max;

        public int form_fdr = form_fdr_open;

        public System.Windows.Forms.ListBox music_list;

        private System.Windows.Forms.PictureBox do_button;

        private System.Windows.Forms.PictureBox stop_button;

        private System.Windows.Forms.PictureBox back_button;

        private System.Windows.Forms.PictureBox next_button;

        private System.Windows.Forms.PictureBox ostop_button;

        private System.Windows.Forms.VScrollBar volume_control;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.PictureBox mute_button;

        private System.Windows.Forms.PictureBox do_ptn;

        private System.Windows.Forms.Button mpossy;

        private System.Windows.Forms.Panel mpossy_Road;

        private System.Windows.Forms.Panel dp_panel;

        private System.Windows.Forms.Label dp_name;

        private System.Windows.Forms.Label dp_mtime;

        private System.Windows.Forms.Label dp_stime;

        private WakeUp wu = new WakeUp();

        private Sleep sl = new Sleep();

        private MusicAccess ms = new MusicAccess();

        private DatReader dr = new DatReader();

        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

        private System.Windows.Forms.ToolTip tt2 = new System.Windows.Forms.ToolTip();

        private string last_time_search_path = "";

        private int mpossy_location;

        private bool mpossy_button_down = false;

        private System.Windows.Forms.PictureBox form_mm_button;

        private System.Windows.Forms.PictureBox wakeup_button;

        private System.Windows.Forms.PictureBox sleep_button;

        private System.Windows.Forms.PictureBox search_button;

        private System.Windows.Forms.PictureBox about_button;

        public bool setupFlg = false;

        private System.Windows.Forms.TreeView folder_tree;

        private System.Windows.Forms.Button pml_button;

        private System.Windows.Forms.ListBox root_list;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.Button delete_root_button;

        private System.Windows.Forms.Button new_root_button;

        private System.Windows.Forms.PictureBox rml_button;

        public bool wakeup_mode = false;

        public bool sleep_mode = false;

        private System.Windows.Forms.Timer wakeupPlayTime;

        private System.Windows.Forms.Timer sleepFadeOutTimer;

        private System.Windows.Forms.PictureBox setting_button;

        private SettingForm sf;

        private about_dis ad;

        private FolderImageSearch fis;

        private bool backImageFlg = false;

        private System.Windows.Forms.Label music_list_name;

        private bool musicListCustomizeFlg = false;

        private System.Windows.Forms.PictureBox music_list_save;

        private System.Windows.Forms.PictureBox music_list_delete;

        private System.Windows.Forms.PictureBox music_list_down;

        private System.Windows.Forms.PictureBox music_list_up;

        private System.Windows.Forms.Panel music_list_control_panel;

        private System.Windows.Forms.PictureBox music_list_control;

        private bool musicListControlPanelOpenFlg = false;

        private System.Windows.Forms.ContextMenu cm_root_list;

        private System.Windows.Forms.ContextMenu cm_folder_tree;

        private System.Windows.Forms.ContextMenu cm_music_list;

        private System.Windows.Forms.PictureBox f5_button;

        private System.Windows.Forms.PictureBox music_list_clear;

        private System.Random rdm = new System.Random();

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.DatWriter();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(on_ple.main));
            this.music_list = new System.Windows.Forms.ListBox();
            this.volume_control = new System.Windows.Forms.VScrollBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.folder_tree = new System.Windows.Forms.TreeView();
            this.pml_button = new System.Windows.Forms.Button();
            this.root_list = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.delete_root_button = new System.Windows.Forms.Button();
            this.new_root_button = new System.Windows.Forms.Button();
            this.music_list_name = new System.Windows.Forms.Label();
            this.music_list_control_panel = new System.Windows.Forms.Panel();
            this.music_list_clear = new System.Windows.Forms.PictureBox();
            this.music_list_up = new System.Windows.Forms.PictureBox();
            this.music_list_save = new System.Windows.Forms.PictureBox();
            this.music_list_delete = new System.Windows.Forms.PictureBox();
            this.music_list_down = new System.Windows.Forms.PictureBox();
            this.music_list_control = new System.Windows.Forms.PictureBox();
            this.f5_button = new System.Windows.Forms.PictureBox();
            this.setting_button = new System.Windows.Forms.PictureBox();
            this.rml_button = new System.Windows.Forms.PictureBox();
            this.search_button = new System.Windows.Forms.PictureBox();
            this.sleep_button = new System.Windows.Forms.PictureBox();
            this.wakeup_button = new System.Windows.Forms.PictureBox();
            this.form_mm_button = new System.Windows.Forms.PictureBox();
            this.dp_panel = new System.Windows.Forms.Panel();
            this.mpossy = new System.Windows.Forms.Button();
            this.dp_mtime = new System.Windows.Forms.Label();
            this.mpossy_Road = new System.Windows.Forms.Panel();
            this.dp_stime = new System.Windows.Forms.Label();
            this.about_button = new System.Windows.Forms.PictureBox();
            this.dp_name = new System.Windows.Forms.Label();
            this.do_ptn = new System.Windows.Forms.PictureBox();
            this.mute_button = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ostop_button = new System.Windows.Forms.PictureBox();
            this.next_button = new System.Windows.Forms.PictureBox();
            this.back_button = new System.Windows.Forms.PictureBox();
            this.stop_button = new System.Windows.Forms.PictureBox();
            this.do_button = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.music_list_control_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_clear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.f5_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setting_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rml_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleep_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeup_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.form_mm_button)).BeginInit();
            this.dp_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.about_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do_ptn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mute_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ostop_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.next_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.back_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stop_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do_button)).BeginInit();
            this.SuspendLayout();
            // 
            // music_list
            // 
            this.music_list.AllowDrop = true;
            this.music_list.BackColor = System.Drawing.SystemColors.Control;
            this.music_list.HorizontalScrollbar = true;
            this.music_list.ItemHeight = 12;
            this.music_list.Location = new System.Drawing.Point(2, 117);
            this.music_list.Name = "music_list";
            this.music_list.Size = new System.Drawing.Size(318, 268);
            this.music_list.TabIndex = 3;
            this.music_list.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.music_list_MouseDoubleClick);
            this.music_list.DragDrop += new System.Windows.Forms.DragEventHandler(this.music_list_DragDrop);
            this.music_list.DragEnter += new System.Windows.Forms.DragEventHandler(this.music_list_DragEnter);
            // 
            // volume_control
            // 
            this.volume_control.Cursor = System.Windows.Forms.Cursors.Hand;
            this.volume_control.Location = new System.Drawing.Point(70, -14);
            this.volume_control.Name = "volume_control";
            this.volume_control.Padding = new System.Windows.Forms.Padding(0, 20, 0, 20);
            this.volume_control.Size = new System.Drawing.Size(13, 80);
            this.volume_control.TabIndex = 13;
            this.volume_control.Value = 50;
            this.volume_control.ValueChanged += new System.EventHandler(this.volume_control_ValueChanged);
            this.volume_control.Scroll += new System.Windows.Forms.ScrollEventHandler(this.volume_control_Scroll);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(67, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(17, 3);
            this.panel1.TabIndex = 14;
            // 
            // folder_tree
            // 
            this.folder_tree.Location = new System.Drawing.Point(344, 69);
            this.folder_tree.Name = "folder_tree";
            this.folder_tree.PathSeparator = System.IO.Path.DirectorySeparatorChar.ToString();
            this.folder_tree.Size = new System.Drawing.Size(313, 316);
            this.folder_tree.TabIndex = 30;
            this.folder_tree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.folder_tree_BeforeExpand);
            this.folder_tree.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.folder_tree_KeyPress);
            // 
            // pml_button
            // 
            this.pml_button.Enabled = false;
            this.pml_button.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pml_button.Location = new System.Drawing.Point(322, 190);
            this.pml_button.Name = "pml_button";
            this.pml_button.Size = new System.Drawing.Size(20, 107);
            this.pml_button.TabIndex = 27;
            this.pml_button.TabStop = false;
            this.pml_button.Text = "<";
            this.pml_button.UseVisualStyleBackColor = true;
            this.pml_button.Click += new System.EventHandler(this.pml_button_Click);
            // 
            // root_list
            // 
            this.root_list.FormattingEnabled = true;
            this.root_list.ItemHeight = 12;
            this.root_list.Location = new System.Drawing.Point(6, 13);
            this.root_list.Name = "root_list";
            this.root_list.Size = new System.Drawing.Size(222, 52);
            this.root_list.TabIndex = 29;
            this.root_list.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.root_list_MouseDoubleClick);
            this.root_list.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.root_list_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox1.Controls.Add(this.delete_root_button);
            this.groupBox1.Controls.Add(this.new_root_button);
            this.groupBox1.Controls.Add(this.root_list);
            this.groupBox1.Location = new System.Drawing.Point(344, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(313, 70);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            // 
            // delete_root_button
            // 
            this.delete_root_button.Font = new System.Drawing.Font("Myriad Web Pro Condensed", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.delete_root_button.Location = new System.Drawing.Point(235, 41);
            this.delete_root_button.Name = "delete_root_button";
            this.delete_root_button.Size = new System.Drawing.Size(69, 23);
            this.delete_root_button.TabIndex = 31;
            this.delete_root_button.TabStop = false;
            this.delete_root_button.Text = "delete";
            this.delete_root_button.UseVisualStyleBackColor = true;
            this.delete_root_button.Click += new System.EventHandler(this.delete_root_button_Click);
            // 
            // new_root_button
            // 
            this.new_root_button.Font = new System.Drawing.Font("Myriad Web Pro Condensed", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.new_root_button.Location = new System.Drawing.Point(235, 15);
            this.new_root_button.Name = "new_root_button";
            this.new_root_button.Size = new System.Drawing.Size(69, 23);
            this.new_root_button.TabIndex = 30;
            this.new_root_button.TabStop = false;
            this.new_root_button.Text = "new root";
            this.new_root_button.UseVisualStyleBackColor = true;
            this.new_root_button.Click += new System.EventHandler(this.new_root_button_Click);
            // 
            // music_list_name
            // 
            this.music_list_name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.music_list_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.music_list_name.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.music_list_name.Location = new System.Drawing.Point(3, 94);
            this.music_list_name.MaximumSize = new System.Drawing.Size(295, 22);
            this.music_list_name.MinimumSize = new System.Drawing.Size(295, 22);
            this.music_list_name.Name = "music_list_name";
            this.music_list_name.Size = new System.Drawing.Size(295, 22);
            this.music_list_name.TabIndex = 34;
            this.music_list_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // music_list_control_panel
            // 
            this.music_list_control_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.music_list_control_panel.Controls.Add(this.music_list_clear);
            this.music_list_control_panel.Controls.Add(this.music_list_up);
            this.music_list_control_panel.Controls.Add(this.music_list_save);
            this.music_list_control_panel.Controls.Add(this.music_list_delete);
            this.music_list_control_panel.Controls.Add(this.music_list_down);
            this.music_list_control_panel.Location = new System.Drawing.Point(277, 117);
            this.music_list_control_panel.Name = "music_list_control_panel";
            this.music_list_control_panel.Size = new System.Drawing.Size(24, 124);
            this.music_list_control_panel.TabIndex = 39;
            // 
            // music_list_clear
            // 
            this.music_list_clear.Image = global::on_ple.Properties.Resources.music_list_clear_1;
            this.music_list_clear.Location = new System.Drawing.Point(1, 74);
            this.music_list_clear.Name = "music_list_clear";
            this.music_list_clear.Size = new System.Drawing.Size(20, 22);
            this.music_list_clear.TabIndex = 39;
            this.music_list_clear.TabStop = false;
            this.music_list_clear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.music_list_clear_MouseClick);
            this.music_list_clear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.music_list_clear_MouseDown);
            this.music_list_clear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.music_list_clear_MouseUp);
            // 
            // music_list_up
            // 
            this.music_list_up.Image = global::on_ple.Properties.Resources.music_list_up_1;
            this.music_list_up.Location = new System.Drawing.Point(1, 2);
            this.music_list_up.Name = "music_list_up";
            this.music_list_up.Size = new System.Drawing.Size(20, 22);
            this.music_list_up.TabIndex = 38;
            this.music_list_up.TabStop = false;
            this.music_list_up.MouseClick += new System.Windows.Forms.MouseEventHandler(this.music_list_up_MouseClick);
            this.music_list_up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.music_list_up_MouseDown);
            this.music_list_up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.music_list_up_MouseUp);
            // 
            // music_list_save
            // 
            this.music_list_save.Image = global::on_ple.Properties.Resources.music_list_save_3;
            this.music_list_save.Location = new System.Drawing.Point(1, 98);
            this.music_list_save.Name = "music_list_save";
            this.music_list_save.Size = new System.Drawing.Size(20, 22);
            this.music_list_save.TabIndex = 35;
            this.music_list_save.TabStop = false;
            this.music_list_save.MouseClick += new System.Windows.Forms.MouseEventHandler(this.music_list_save_MouseClick);
            this.music_list_save.MouseDown += new System.Windows.Forms.MouseEventHandler(this.music_list_save_MouseDown);
            this.music_list_save.MouseUp += new System.Windows.Forms.MouseEventHandler(this.music_list_save_MouseUp);
            // 
            // music_list_delete
            // 
            this.music_list_delete.Image = global::on_ple.Properties.Resources.music_list_delete_1;
            this.music_list_delete.Location = new System.Drawing.Point(1, 50);
            this.music_list_delete.Name = "music_list_delete";
            this.music_list_delete.Size = new System.Drawing.Size(20, 22);
            this.music_list_delete.TabIndex = 36;
            this.music_list_delete.TabStop = false;
            this.music_list_delete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.music_list_delete_MouseClick);
            this.music_list_delete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.music_list_delete_MouseDown);
            this.music_list_delete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.music_list_delete_MouseUp);
            // 
            // music_list_down
            // 
            this.music_list_down.Image = global::on_ple.Properties.Resources.music_list_down_1;
            this.music_list_down.Location = new System.Drawing.Point(1, 26);
            this.music_list_down.Name = "music_list_down";
            this.music_list_down.Size = new System.Drawing.Size(20, 22);
            this.music_list_down.TabIndex = 37;
            this.music_list_down.TabStop = false;
            this.music_list_down.MouseClick += new System.Windows.Forms.MouseEventHandler(this.music_list_down_MouseClick);
            this.music_list_down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.music_list_down_MouseDown);
            this.music_list_down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.music_list_down_MouseUp);
            // 
            // music_list_control
            // 
            this.music_list_control.Image = global::on_ple.Properties.Resources.ml_control_panel_open_1;
            this.music_list_control.Location = new System.Drawing.Point(300, 94);
            this.music_list_control.Name = "music_list_control";
            this.music_list_control.Size = new System.Drawing.Size(20, 22);
            this.music_list_control.TabIndex = 40;
            this.music_list_control.TabStop = false;
            this.music_list_control.MouseClick += new System.Windows.Forms.MouseEventHandler(this.music_list_control_MouseClick);
            this.music_list_control.MouseDown += new System.Windows.Forms.MouseEventHandler(this.music_list_control_MouseDown);
            this.music_list_control.MouseUp += new System.Windows.Forms.MouseEventHandler(this.music_list_control_MouseUp);
            // 
            // f5_button
            // 
            this.f5_button.Image = global::on_ple.Properties.Resources.fisherman5_1;
            this.f5_button.Location = new System.Drawing.Point(106, 69);
            this.f5_button.Name = "f5_button";
            this.f5_button.Size = new System.Drawing.Size(20, 22);
            this.f5_button.TabIndex = 33;
            this.f5_button.TabStop = false;
            this.f5_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.f5_button_MouseClick);
            this.f5_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.f5_button_MouseDown);
            this.f5_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.f5_button_MouseUp);
            // 
            // setting_button
            // 
            this.setting_button.Image = global::on_ple.Properties.Resources.setting_1;
            this.setting_button.Location = new System.Drawing.Point(80, 69);
            this.setting_button.Name = "setting_button";
            this.setting_button.Size = new System.Drawing.Size(20, 22);
            this.setting_button.TabIndex = 32;
            this.setting_button.TabStop = false;
            this.setting_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.setting_button_MouseClick);
            this.setting_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.setting_button_MouseDown);
            this.setting_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.setting_button_MouseUp);
            // 
            // rml_button
            // 
            this.rml_button.Image = global::on_ple.Properties.Resources.rml_2;
            this.rml_button.Location = new System.Drawing.Point(322, 359);
            this.rml_button.Margin = new System.Windows.Forms.Padding(0);
            this.rml_button.Name = "rml_button";
            this.rml_button.Size = new System.Drawing.Size(20, 24);
            this.rml_button.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.rml_button.TabIndex = 31;
            this.rml_button.TabStop = false;
            this.rml_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rml_button_MouseClick);
            this.rml_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rml_button_MouseDown);
            this.rml_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rml_button_MouseUp);
            this.rml_button.EnabledChanged += new System.EventHandler(this.rml_button_EnabledChanged);
            // 
            // search_button
            // 
            this.search_button.Image = global::on_ple.Properties.Resources.search_1;
            this.search_button.Location = new System.Drawing.Point(278, 69);
            this.search_button.Name = "search_button";
            this.search_button.Size = new System.Drawing.Size(20, 22);
            this.search_button.TabIndex = 24;
            this.search_button.TabStop = false;
            this.search_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.search_button_MouseClick);
            this.search_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.search_button_MouseDown);
            this.search_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.search_button_MouseUp);
            // 
            // sleep_button
            // 
            this.sleep_button.Image = global::on_ple.Properties.Resources.sleep_off_1;
            this.sleep_button.Location = new System.Drawing.Point(54, 69);
            this.sleep_button.Name = "sleep_button";
            this.sleep_button.Size = new System.Drawing.Size(20, 22);
            this.sleep_button.TabIndex = 23;
            this.sleep_button.TabStop = false;
            this.sleep_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sleep_button_MouseClick);
            this.sleep_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sleep_button_MouseDown);
            this.sleep_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sleep_button_MouseUp);
            // 
            // wakeup_button
            // 
            this.wakeup_button.Image = global::on_ple.Properties.Resources.wakeup_off_1;
            this.wakeup_button.Location = new System.Drawing.Point(28, 69);
            this.wakeup_button.Name = "wakeup_button";
            this.wakeup_button.Size = new System.Drawing.Size(20, 22);
            this.wakeup_button.TabIndex = 22;
            this.wakeup_button.TabStop = false;
            this.wakeup_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.wakeup_button_MouseClick);
            this.wakeup_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wakeup_button_MouseDown);
            this.wakeup_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.wakeup_button_MouseUp);
            // 
            // form_mm_button
            // 
            this.form_mm_button.Image = global::on_ple.Properties.Resources.form_min_1;
            this.form_mm_button.Location = new System.Drawing.Point(300, 69);
            this.form_mm_button.Name = "form_mm_button";
            this.form_mm_button.Size = new System.Drawing.Size(20, 22);
            this.form_mm_button.TabIndex = 21;
            this.form_mm_button.TabStop = false;
            this.form_mm_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.form_mm_button_MouseClick);
            this.form_mm_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_mm_button_MouseDown);
            this.form_mm_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.form_mm_button_MouseUp);
            // 
            // dp_panel
            // 
            this.dp_panel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.dp_panel.BackgroundImage = global::on_ple.Properties.Resources.do_panel;
            this.dp_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dp_panel.Controls.Add(this.mpossy);
            this.dp_panel.Controls.Add(this.dp_mtime);
            this.dp_panel.Controls.Add(this.mpossy_Road);
            this.dp_panel.Controls.Add(this.dp_stime);
            this.dp_panel.Controls.Add(this.about_button);
            this.dp_panel.Controls.Add(this.dp_name);
            this.dp_panel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dp_panel.Location = new System.Drawing.Point(86, 2);
            this.dp_panel.Name = "dp_panel";
            this.dp_panel.Size = new System.Drawing.Size(234, 89);
            this.dp_panel.TabIndex = 20;
            // 
            // mpossy
            // 
            this.mpossy.Location = new System.Drawing.Point(9, 47);
            this.mpossy.Name = "mpossy";
            this.mpossy.Size = new System.Drawing.Size(9, 15);
            this.mpossy.TabIndex = 18;
            this.mpossy.UseVisualStyleBackColor = true;
            this.mpossy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mpossy_MouseMove);
            this.mpossy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mpossy_MouseDown);
            this.mpossy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mpossy_MouseUp);
            // 
            // dp_mtime
            // 
            this.dp_mtime.AutoSize = true;
            this.dp_mtime.BackColor = System.Drawing.Color.Transparent;
            this.dp_mtime.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dp_mtime.Location = new System.Drawing.Point(71, 27);
            this.dp_mtime.Name = "dp_mtime";
            this.dp_mtime.Size = new System.Drawing.Size(54, 11);
            this.dp_mtime.TabIndex = 2;
            this.dp_mtime.Text = "dp_mtime";
            // 
            // mpossy_Road
            // 
            this.mpossy_Road.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.mpossy_Road.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mpossy_Road.Location = new System.Drawing.Point(9, 52);
            this.mpossy_Road.Name = "mpossy_Road";
            this.mpossy_Road.Size = new System.Drawing.Size(216, 5);
            this.mpossy_Road.TabIndex = 19;
            // 
            // dp_stime
            // 
            this.dp_stime.AutoSize = true;
            this.dp_stime.BackColor = System.Drawing.Color.Transparent;
            this.dp_stime.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dp_stime.Location = new System.Drawing.Point(14, 27);
            this.dp_stime.Name = "dp_stime";
            this.dp_stime.Size = new System.Drawing.Size(51, 11);
            this.dp_stime.TabIndex = 1;
            this.dp_stime.Text = "dp_stime";
            // 
            // about_button
            // 
            this.about_button.Image = global::on_ple.Properties.Resources.about_1;
            this.about_button.Location = new System.Drawing.Point(45, 67);
            this.about_button.Name = "about_button";
            this.about_button.Size = new System.Drawing.Size(20, 22);
            this.about_button.TabIndex = 25;
            this.about_button.TabStop = false;
            this.about_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.about_button_MouseClick);
            this.about_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.about_button_MouseDown);
            this.about_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.about_button_MouseUp);
            // 
            // dp_name
            // 
            this.dp_name.BackColor = System.Drawing.Color.Transparent;
            this.dp_name.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dp_name.Location = new System.Drawing.Point(12, 10);
            this.dp_name.MaximumSize = new System.Drawing.Size(200, 11);
            this.dp_name.Name = "dp_name";
            this.dp_name.Size = new System.Drawing.Size(200, 11);
            this.dp_name.TabIndex = 0;
            this.dp_name.Text = "dp_name";
            // 
            // do_ptn
            // 
            this.do_ptn.Image = global::on_ple.Properties.Resources.do_roop_1;
            this.do_ptn.Location = new System.Drawing.Point(2, 69);
            this.do_ptn.Name = "do_ptn";
            this.do_ptn.Size = new System.Drawing.Size(20, 22);
            this.do_ptn.TabIndex = 17;
            this.do_ptn.TabStop = false;
            this.do_ptn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.do_ptn_MouseClick);
            this.do_ptn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.do_ptn_MouseDown);
            this.do_ptn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.do_ptn_MouseUp);
            // 
            // mute_button
            // 
            this.mute_button.Image = global::on_ple.Properties.Resources.mute_on_1;
            this.mute_button.Location = new System.Drawing.Point(70, 51);
            this.mute_button.Name = "mute_button";
            this.mute_button.Size = new System.Drawing.Size(13, 15);
            this.mute_button.TabIndex = 16;
            this.mute_button.TabStop = false;
            this.mute_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mute_button_MouseClick);
            this.mute_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mute_button_MouseDown);
            this.mute_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mute_button_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(69, 49);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 17);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // ostop_button
            // 
            this.ostop_button.Image = global::on_ple.Properties.Resources.ostop_button_1;
            this.ostop_button.Location = new System.Drawing.Point(2, 36);
            this.ostop_button.Name = "ostop_button";
            this.ostop_button.Size = new System.Drawing.Size(29, 30);
            this.ostop_button.TabIndex = 12;
            this.ostop_button.TabStop = false;
            this.ostop_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ostop_button_MouseClick);
            this.ostop_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ostop_button_MouseDown);
            this.ostop_button.Paint += new System.Windows.Forms.PaintEventHandler(this.ostop_button_Paint);
            this.ostop_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ostop_button_MouseUp);
            // 
            // next_button
            // 
            this.next_button.Image = global::on_ple.Properties.Resources.next_button_1;
            this.next_button.Location = new System.Drawing.Point(37, 2);
            this.next_button.Name = "next_button";
            this.next_button.Size = new System.Drawing.Size(29, 30);
            this.next_button.TabIndex = 11;
            this.next_button.TabStop = false;
            this.next_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.next_button_MouseClick);
            this.next_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.next_button_MouseDown);
            this.next_button.Paint += new System.Windows.Forms.PaintEventHandler(this.next_button_Paint);
            this.next_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.next_button_MouseUp);
            // 
            // back_button
            // 
            this.back_button.Image = global::on_ple.Properties.Resources.back_button_1;
            this.back_button.Location = new System.Drawing.Point(2, 2);
            this.back_button.Name = "back_button";
            this.back_button.Size = new System.Drawing.Size(29, 30);
            this.back_button.TabIndex = 10;
            this.back_button.TabStop = false;
            this.back_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.back_button_MouseClick);
            this.back_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.back_button_MouseDown);
            this.back_button.Paint += new System.Windows.Forms.PaintEventHandler(this.back_button_Paint);
            this.back_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.back_button_MouseUp);
            // 
            // stop_button
            // 
            this.stop_button.Image = ((System.Drawing.Image)(resources.GetObject("stop_button.Image")));
            this.stop_button.Location = new System.Drawing.Point(37, 36);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(30, 31);
            this.stop_button.TabIndex = 9;
            this.stop_button.TabStop = false;
            this.stop_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.stop_button_MouseClick);
            this.stop_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.stop_button_MouseDown);
            this.stop_button.Paint += new System.Windows.Forms.PaintEventHandler(this.stop_button_Paint);
            this.stop_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.stop_button_MouseUp);
            // 
            // do_button
            // 
            this.do_button.Image = global::on_ple.Properties.Resources.do_test_1;
            this.do_button.Location = new System.Drawing.Point(10, 10);
            this.do_button.Name = "do_button";
            this.do_button.Size = new System.Drawing.Size(49, 49);
            this.do_button.TabIndex = 7;
            this.do_button.TabStop = false;
            this.do_button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.do_button_MouseClick);
            this.do_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.do_button_MouseDown);
            this.do_button.Paint += new System.Windows.Forms.PaintEventHandler(this.do_button_Paint);
            this.do_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.do_button_MouseUp);
            // 
            // main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(660, 388);
            this.Controls.Add(this.music_list_control);
            this.Controls.Add(this.music_list_control_panel);
            this.Controls.Add(this.music_list_name);
            this.Controls.Add(this.f5_button);
            this.Controls.Add(this.setting_button);
            this.Controls.Add(this.rml_button);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pml_button);
            this.Controls.Add(this.folder_tree);
            this.Controls.Add(this.search_button);
            this.Controls.Add(this.sleep_button);
            this.Controls.Add(this.wakeup_button);
            this.Controls.Add(this.form_mm_button);
            this.Controls.Add(this.dp_panel);
            this.Controls.Add(this.do_ptn);
            this.Controls.Add(this.mute_button);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.volume_control);
            this.Controls.Add(this.ostop_button);
            this.Controls.Add(this.next_button);
            this.Controls.Add(this.back_button);
            this.Controls.Add(this.stop_button);
            this.Controls.Add(this.do_button);
            this.Controls.Add(this.music_list);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(676, 425);
            this.MinimumSize = new System.Drawing.Size(338, 129);
            this.Name = "main";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "おんぷれ - Music Player";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Shown += new System.EventHandler(this.main_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.main_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.music_list_control_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.music_list_clear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.music_list_control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.f5_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setting_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rml_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleep_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wakeup_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.form_mm_button)).EndInit();
            this.dp_panel.ResumeLayout(false);
            this.dp_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.about_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do_ptn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mute_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ostop_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.next_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.back_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stop_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.do_button)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
