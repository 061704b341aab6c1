/*
 * Displays an update notice in a fixed-size form. The message, current version and new version
 * labels are public, and version_check fills them in before calling Show. Clicking the link opens
 * the download page.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace on_ple
{
	public class update : System.Windows.Forms.Form
	{
		// 必要なコード
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label now_v;
		public System.Windows.Forms.Label new_v;
		private System.Windows.Forms.LinkLabel linkLabel1;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(update));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.now_v = new System.Windows.Forms.Label();
			this.new_v = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "text1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "旧バージョン：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 67);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "新バージョン：";
			// 
			// now_v
			// 
			this.now_v.AutoSize = true;
			this.now_v.Location = new System.Drawing.Point(90, 42);
			this.now_v.Name = "now_v";
			this.now_v.Size = new System.Drawing.Size(35, 12);
			this.now_v.TabIndex = 3;
			this.now_v.Text = "label3";
			// 
			// new_v
			// 
			this.new_v.AutoSize = true;
			this.new_v.Location = new System.Drawing.Point(90, 67);
			this.new_v.Name = "new_v";
			this.new_v.Size = new System.Drawing.Size(35, 12);
			this.new_v.TabIndex = 4;
			this.new_v.Text = "label4";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(12, 93);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(249, 12);
			this.linkLabel1.TabIndex = 5;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "こちらをクリックし、ソフトウェアの更新を行ってください。";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// update
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(271, 119);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.new_v);
			this.Controls.Add(this.now_v);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(287, 156);
			this.MinimumSize = new System.Drawing.Size(287, 156);
			this.Name = "update";
			this.Text = "アップデート情報";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		public update()
		{
			// 初期化
			InitializeComponent();
		}

		/// <summary>
		/// LinkVisited changes the link colour so the user can see the page was already opened.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// リンクを訪問したように書式設定を更新
			this.linkLabel1.LinkVisited = true;
			// 既定のブラウザでダウンロードページを開く
			System.Diagnostics.Process.Start("http://alleria.example/soft/download/index.php?dbp=on_ple");
		}

	}
}
