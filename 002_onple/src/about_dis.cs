/*
 * Shows a fixed-size About dialog with the product name, a picture, and version and date labels.
 * The version and date labels are public so the opener can fill them in. A usage and liability
 * notice is also shown. Its buttons either close the dialog or use Process.Start to open the home
 * page or the contact page in the default handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace on_ple
{
	public class about_dis : System.Windows.Forms.Form
	{
		// 必要なコード
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label ap_name;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label version;
		public System.Windows.Forms.Label vdate;
		private System.Windows.Forms.Label mk_name;
		private System.Windows.Forms.Label about_text;
		private System.Windows.Forms.Button close_button;
		private System.Windows.Forms.Button go2_hp;
		private System.Windows.Forms.Button go2_post;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(about_dis));
			this.pictureBox1    = new PictureBox();
			this.ap_name        = new Label();
			this.label1         = new Label();
			this.version        = new Label();
			this.vdate          = new Label();
			this.mk_name        = new Label();
			this.about_text     = new Label();
			this.close_button   = new Button();
			this.go2_hp         = new Button();
			this.go2_post       = new Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			pictureBox1.Image    = on_ple.Properties.Resources.m0104;
			pictureBox1.Location = new Point(2, 3);
			pictureBox1.Name     = "pictureBox1";
			pictureBox1.Size     = new Size(96, 100);
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop  = false;
			// 
			// ap_name
			// 
			ap_name.AutoSize = true;
			ap_name.Font     = new Font("MS UI Gothic", 15.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			ap_name.Location = new Point(102, 3);
			ap_name.Name     = "ap_name";
			ap_name.Size     = new Size(84, 21);
			ap_name.TabIndex = 1;
			ap_name.Text     = "おんぷれ";
			// 
			// label1
			// 
			label1.AutoSize  = true;
			label1.Location  = new Point(104, 35);
			label1.Name      = "label1";
			label1.Size      = new Size(44, 12);
			label1.TabIndex  = 2;
			label1.Text      = "Version";
			// 
			// version
			// 
			version.AutoSize = true;
			version.Location = new Point(154, 35);
			version.Name     = "version";
			version.Size     = new Size(42, 12);
			version.TabIndex = 3;
			version.Text     = "version";
			// 
			// vdate
			// 
			vdate.AutoSize   = true;
			vdate.Location   = new Point(104, 56);
			vdate.Name       = "vdate";
			vdate.Size       = new Size(33, 12);
			vdate.TabIndex   = 4;
			vdate.Text       = "vdate";
			// 
			// mk_name
			// 
			mk_name.AutoSize = true;
			mk_name.Location = new Point(104, 78);
			mk_name.Name     = "mk_name";
			mk_name.Size     = new Size(85, 12);
			mk_name.TabIndex = 5;
			mk_name.Text     = "garvavan《alleria.example》";
			// 
			// about_text
			// 
			about_text.AutoSize = true;
			about_text.Location = new Point(0, 106);
			about_text.Name     = "about_text";
			about_text.Size     = new Size(53, 12);
			about_text.TabIndex = 6;
			about_text.Text     = "注意事項";
			// 
			// close_button
			// 
			close_button.Location = new Point(2, 224);
			close_button.Name     = "close_button";
			close_button.Size     = new Size(200, 23);
			close_button.TabIndex = 7;
			close_button.Text     = "ＯＫ";
			close_button.UseVisualStyleBackColor = true;
			close_button.Click   += new EventHandler(this.close_button_Click);
			// 
			// go2_hp
			// 
			go2_hp.Location = new Point(2, 253);
			go2_hp.Name     = "go2_hp";
			go2_hp.Size     = new Size(200, 23);
			go2_hp.TabIndex = 8;
			go2_hp.Text     = "ホームページへ";
			go2_hp.UseVisualStyleBackColor = true;
			go2_hp.Click   += new EventHandler(this.go2_hp_Click);
			// 
			// go2_post
			// 
			go2_post.Location = new Point(2, 282);
			go2_post.Name     = "go2_post";
			go2_post.Size     = new Size(200, 23);
			go2_post.TabIndex = 9;
			go2_post.Text     = "不具合報告・問合せ";
			go2_post.UseVisualStyleBackColor = true;
			go2_post.Click   += new EventHandler(this.go2_post_Click);
			// 
			// about_dis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize          = new System.Drawing.Size(204, 307);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.go2_post,
			this.go2_hp,
			this.close_button,
			this.about_text,
			this.mk_name,
			this.vdate,
			this.version,
			this.label1,
			this.ap_name,
			this.pictureBox1});
			this.Icon                = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize         = new System.Drawing.Size(220, 344);
			this.MinimumSize         = new System.Drawing.Size(220, 344);
			this.Name                = "about_dis";
			this.Text                = "バージョン情報";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public about_dis()
		{
			InitializeComponent();
			// The notice text replaces the designer placeholder, and its explicit line breaks keep
			// it within the fixed 204-pixel-wide client area.
			about_text.Text="このツールの著作権は著作者本人に帰属\nします。このツールの全部または一部を\n無断で複製したり、無断で複製物を領布\nすると、著作権の侵害になりますので\nご注意ください。\n\nまた、このツールによるいかなる損害に\nつきましても、その責を負いかねます。\nご了承ください。";
		}

		private void close_button_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void go2_hp_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://alleria.example/soft/");
		}

		private void go2_post_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://alleria.example/soft/mail.php");
		}
	}
}
