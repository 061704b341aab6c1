/*
 * Downloads a version string over HTTP and compares it with main.version. If the server reports a
 * newer version or patch, it opens an update form.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;


namespace on_ple
{
	/// <summary>
	/// vcLeft and vcTop are only stored here; nothing in this class reads them.
	/// </summary>
	public class version_check
	{
		public	int		vcLeft;
		public	int		vcTop;

		public version_check()
		{
		}

		/****************************************************************************
		* バージョンチェック
		****************************************************************************/
		public void vc()
		{
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://alleria.example/soft/on_ple/version.php");

			HttpWebResponse res = null;
			try{
				// Only WebException and IOException are caught and ignored, so an unreachable
				// server simply means no update dialog. A parse error thrown inside version_check2
				// is not caught here.
				res = (HttpWebResponse)req.GetResponse();
				Stream resStream = res.GetResponseStream();
				System.IO.StreamReader sr = new System.IO.StreamReader(resStream);
				string html = sr.ReadToEnd();
				sr.Close();
				resStream.Close();
				version_check2(html);
			}
			catch( Exception req1) when (req1 is WebException || req1 is IOException){
				string message=req1.Message;
			}
			finally{
				if(res != null) res.Close();
			}
		}
		private void version_check2(string html)
		{
			if(html.Length < 8)return;
			// The text is read as three two-digit hex fields at offsets 0, 3 and 6. For example,
			// "01.0A.03" gives a major/minor score of 1*100+10 = 110 and a patch of 3.
			int new_s = System.Convert.ToInt32(html.Substring(0, 2),16)*100 + System.Convert.ToInt32(html.Substring(3, 2),16);
			int now_s = System.Convert.ToInt32(main.version.Substring(0, 2), 16)*100 + 
					  System.Convert.ToInt32(main.version.Substring(3, 2), 16);
			int new_p = System.Convert.ToInt32(html.Substring(6, 2), 16);
			int now_p = System.Convert.ToInt32(main.version.Substring(6, 2), 16);
			// A higher major/minor score reports a new version. An equal score with a higher patch
			// reports a new patch. Otherwise no form is shown.
			if(new_s > now_s) {
				update	update_f;
				update_f = new update();
				update_f.label1.Text = "新しいバージョンが公開されています。";
				update_f.now_v.Text  = main.version;
				update_f.new_v.Text  = html.Substring(0, 8);
				update_f.Show();
			} else if( new_s == now_s ) {
				if(new_p > now_p ) {
					update	update_f;
					update_f = new update();
					update_f.label1.Text = "新しいパッチが公開されています。";
					update_f.now_v.Text  = main.version;
					update_f.new_v.Text  = html.Substring(0, 8);
					update_f.Show();
				}
			}
		}

	}
	/// <summary>
	/// Event data carrying a single boolean, which is false when the parameterless constructor is
	/// used.
	/// </summary>
	class BoolEventArgs : EventArgs
	{
		public bool boolData;
		public BoolEventArgs(){
		}
		public BoolEventArgs(bool b){
			boolData = b;
		}
	}
}
