/*
 * A small fixed-size window that opens a browser image search for the folder name set by its
 * caller and downloads an image address typed by the user into that caller-set folder. The
 * download method returns an empty string on success or a message, which the click handler shows
 * in a message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;

namespace on_ple
{
	public class FolderImageSearch : System.Windows.Forms.Form
	{
		// 必要なコード
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label folder_name;
		private System.Windows.Forms.Button search_button;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox image_url;
		private System.Windows.Forms.Button download_button;
		/// <summary>
		/// Set by the caller before a download; if left empty, Path.Combine returns the bare file
		/// name, so the file is written relative to the current directory.
		/// </summary>
		public string folder_path = "";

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderImageSearch));
			this.label1          = new Label();
			this.folder_name     = new Label();
			this.search_button   = new Button();
			this.label2          = new Label();
			this.image_url       = new TextBox();
			this.download_button = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(12, 12);
			label1.Name     = "label1";
			label1.TabIndex = 0;
			label1.Text     = "フォルダ：";
			// 
			// folder_name
			// 
			folder_name.AutoSize = true;
			folder_name.Location = new Point(80, 12);
			folder_name.Name     = "folder_name";
			folder_name.TabIndex = 1;
			folder_name.Text     = "folder_name";
			// 
			// search_button
			// 
			search_button.Location = new Point(12, 34);
			search_button.Name     = "search_button";
			search_button.Size     = new Size(296, 23);
			search_button.TabIndex = 2;
			search_button.Text     = "このフォルダ名で画像をネットから探す";
			search_button.UseVisualStyleBackColor = true;
			search_button.Click   += new EventHandler(this.search_button_Click);
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new Point(12, 68);
			label2.Name     = "label2";
			label2.TabIndex = 3;
			label2.Text     = "画像のアドレス：";
			// 
			// image_url
			// 
			image_url.Location = new Point(12, 86);
			image_url.Name     = "image_url";
			image_url.Size     = new Size(296, 19);
			image_url.TabIndex = 4;
			// 
			// download_button
			// 
			download_button.Location = new Point(12, 112);
			download_button.Name     = "download_button";
			download_button.Size     = new Size(296, 23);
			download_button.TabIndex = 5;
			download_button.Text     = "フォルダに保存する";
			download_button.UseVisualStyleBackColor = true;
			download_button.Click   += new EventHandler(this.download_button_Click);
			// 
			// FolderImageSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize          = new System.Drawing.Size(320, 147);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.download_button,
			this.image_url,
			this.label2,
			this.search_button,
			this.folder_name,
			this.label1});
			this.Icon                = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.FormBorderStyle     = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox         = false;
			this.Name                = "FolderImageSearch";
			this.Text                = "フォルダの画像を探す";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public FolderImageSearch()
		{
			InitializeComponent();
		}

		private void search_button_Click(object sender, System.EventArgs e)
		{
			// 既定のブラウザで画像検索を開く
			System.Diagnostics.Process.Start("https://www.google.co.jp/search?tbm=isch&q=" + Uri.EscapeDataString(folder_name.Text));
		}

		private void download_button_Click(object sender, System.EventArgs e)
		{
			string emsg = image_download(image_url.Text);
			if (emsg != "")
			{
				MessageBox.Show(emsg);
			}
		}

		/// <summary>
		/// 画像をダウンロードして、フォルダにアドレスのファイル名で保存する。失敗時はメッセージを返す。
		/// </summary>
		public string image_download(string url)
		{
			// An empty address is rejected before any request object is created.
			if (url == "")
			{
				return "画像のアドレスを入力して下さい。";
			}

			try
			{
				//WebRequestオブジェクトの作成
				HttpWebRequest wreq = (HttpWebRequest)WebRequest.Create(url);
				// Only the last segment of the parsed path names the file, so a query is dropped:
				// an address ending in /img/cover.png?x=1 is saved as cover.png, and
				// FileMode.Create replaces any file of that name.
				string fname = Path.Combine(folder_path, Path.GetFileName(wreq.RequestUri.LocalPath));

				//WebResponseを取得し、ファイルCreate (失敗しても閉じる)
				using (HttpWebResponse wres = (HttpWebResponse)wreq.GetResponse())
				using (Stream resSt = wres.GetResponseStream())
				using (FileStream sw = new FileStream(fname, FileMode.Create, FileAccess.Write))
				{
					// The file is opened only after GetResponse succeeds, so an error reply throws
					// before any file exists and is turned into the failure message.
					resSt.CopyTo(sw);
				}
			}
			catch (Exception)
			{
				return "画像のダウンロードに失敗しました。";
			}

			// The address box is cleared only on success, so a failed address stays there to be
			// corrected.
			image_url.Text = "";
			return "";
		}
	}
}
