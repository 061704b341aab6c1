/*
 * Loads saved settings from the environment file into public fields, starting from the field
 * defaults. The constructor reads the file in code page 932 (Shift_JIS) as alternating key and
 * value lines and hands each pair to GetParametel, which parses the value according to its key.
 * Two packed keys are split further by s_GetEnvPar and s_GetDisPar. Callers read the fields once
 * construction ends.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using Microsoft.DirectX.AudioVideoPlayback;

namespace on_ple
{
	/// <summary>
	/// on_pleの　データ　読込.書込クラス
	/// </summary>
	
	class DatReader
	{
		public DatReader( )
		{
			try
			{
				// If the file or its folder is absent, the catch blocks below leave every field at
				// its default.
				FileStream fs = new FileStream(MakeEnvironment.EnvFilePath,FileMode.Open);
				StreamReader sr = new StreamReader(fs,Encoding.GetEncoding(932));

				string line;			

				// After loading, root_fdr_list holds only the entries read from the file.
				root_fdr_list.Clear();

				while((line=sr.ReadLine())!=null)
				{
					// Each pass consumes two lines: the key, then its value. If the file ends
					// right after a key, the value is null.
					GetParametel(line, sr.ReadLine() );
				}

				sr.Close();
				fs.Close();
			}
			catch (FileNotFoundException e1)
			{
				string errString = e1.Message;
			}
			catch (DirectoryNotFoundException e1)
			{
				string errString = e1.Message;
			}
		}

		
		/// <summary>
		/// Unknown keys are ignored. Numeric values go through int.Parse, which throws on
		/// non-numeric text, and the constructor catches only the two missing-path exceptions. A
		/// boolean key is true only for exactly "Y".
		/// </summary>
		private void GetParametel(string p, string v)
		{
			switch(p)
			{
				case "volume":
					volume			= int.Parse(v);
					break;
				case "do_fdr":
					do_fdr			= v;
					break;
				case "default_fdr":
					default_fdr		= v;
					break;
				case "mute":
					if 		(v  =="Y")
					{
						this.mute	= true;
					}
					else
					{
						this.mute	= false;
					}
					break;
				case "do_sts":
					do_sts			= int.Parse(v);
					break;
				case "sleep_time":
					sleep_time		= int.Parse(v);
					break;
				case "wakeup_volume":
					wakeup_volume	= int.Parse(v);
					break;
				case "wakeup_hrs":
					wakeup_hrs		= int.Parse(v);
					break;
				case "wakeup_mnt":
					wakeup_mnt		= int.Parse(v);
					break;
				case "wakeup_fdr":
					wakeup_fdr		= v;
					break;
				case "wakeup_fle":
					wakeup_fle		= v;
					break;
				case "wakeup_keepOn":
					if ( v  =="Y")
					{
						wakeup_keepOn	= true;
					}
					else
					{
						wakeup_keepOn	= false;
					}
					break;
				case "wakeup_random":
					if ( v  =="Y")
					{
						wakeup_random	= true;
					}
					else
					{
						wakeup_random	= false;
					}
					break;
				case "wakeup_bset":
					if ( v  =="Y")
					{
						wakeup_bset		= true;
					}
					else
					{
						wakeup_bset		= false;
					}
					break;
				case "wakeup_snooze":
					if ( v  =="Y")
					{
						wakeup_snooze	= true;
					}
					else
					{
						wakeup_snooze	= false;
					}
					break;
				case "sleep_hrs":
					sleep_hrs		= int.Parse(v);
					break;
				case "sleep_mnt":
					sleep_mnt		= int.Parse(v);
					break;
				case "sleep_keepOn":
					if ( v  =="Y")
					{
						sleep_keepOn	= true;
					}
					else
					{
						sleep_keepOn	= false;
					}
					break;
				case "sleep_bset":
					if ( v=="Y")
					{
						sleep_bset		= true;
					}
					else
					{
						sleep_bset		= false;
					}
					break;
				// This key may repeat, and each occurrence appends, so the list keeps the order of
				// the file.
				case "root_fdr_list":
					root_fdr_list.Add  ( v );
					break;
				case "root_fdr_def":
					root_fdr_def	= v;
					break;
				case "form_fdr":
					form_fdr		= int.Parse(v);
					break;
				case "form_mm":
					form_mm			= int.Parse(v);
					break;
				case "form_left":
					form_left		= int.Parse(v);
					// A negative window position is clamped to 0, so -8 becomes 0.
					if( form_left < 0 )
					{
						form_left = 0;
					}
					break;
				case "form_top":
					form_top		= int.Parse(v);
					if(form_top < 0)
					{
						form_top = 0;
					}
					break;
				case "set_env_par":
					s_GetEnvPar(v);
					break;
				case "set_dis_par":
					s_GetDisPar(v);
					break;
			}
		}

		/// <summary>
		/// Expects exactly five flag characters; any other length returns and leaves these fields
		/// unchanged. A character equal to DatStatic.STRUE sets its flag and anything else clears
		/// it, so "10010" turns on only s_autoPlay and s_helpView.
		/// </summary>
		private void s_GetEnvPar(string s)
		{
			if (s.Length != 5)
			{
				return;
			}

			if		(s[0] == DatStatic.STRUE)
			{
				s_autoPlay			= true;
			}
			else
			{
				s_autoPlay			= false;
			}

			if		(s[1] == DatStatic.STRUE)
			{
				s_folderSetPlay		= true;
			}
			else
			{
				s_folderSetPlay		= false;
			}

			if		(s[2] == DatStatic.STRUE)
			{
				s_topView			= true;
			}
			else
			{
				s_topView			= false;
			}

			if		(s[3] == DatStatic.STRUE)
			{
				s_helpView			= true;
			}
			else
			{
				s_helpView			= false;
			}

			if		(s[4] == DatStatic.STRUE)
			{
				s_autoMinimum		= true;
			}
			else
			{
				s_autoMinimum		= false;
			}
		}

		/// <summary>
		/// Expects 20 characters: three 3-digit decimal components for s_backColor, flag characters
		/// at 9 and 10, then three 3-digit components for s_backImage. For "06412825510255255255",
		/// s_backColor is (64,128,255), s_biFlg is true, s_bibcFlg is false and s_backImage is
		/// (255,255,255). Any other length leaves all four fields unchanged, and a component above
		/// 255 makes Color.FromArgb throw.
		/// </summary>
		private void s_GetDisPar(string s)
		{
			if (s.Length != 20)
			{
				return;
			}

			s_backColor		= Color.FromArgb(	int.Parse(s.Substring( 0,3)),
												int.Parse(s.Substring( 3,3)),
												int.Parse(s.Substring( 6,3)));
			if (s[9] == DatStatic.STRUE)
			{
				s_biFlg		= true;
			}
			else
			{
				s_biFlg		= false;
			}

			if (s[10]== DatStatic.STRUE)
			{
				s_bibcFlg	= true;
			}
			else
			{
				s_bibcFlg	= false;
			}

			s_backImage		= Color.FromArgb(	int.Parse(s.Substring(11,3)),
												int.Parse(s.Substring(14,3)),
												int.Parse(s.Substring(17,3)));
		}

		public bool		mute;

		public int		sleep_time;

		public int		wakeup_hrs;

		public int		wakeup_mnt;

		public bool		wakeup_keepOn;

		public bool		wakeup_random;

		public bool		wakeup_snooze;

		public int		sleep_hrs;

		public int		sleep_mnt;

		public bool		sleep_keepOn;

		public int		form_left;

		public int		form_top;

		public bool     s_autoPlay;

		public bool     s_folderSetPlay;

		public bool     s_topView;

		public bool     s_autoMinimum;

		public bool		sts;

		/// <summary>
		/// A field with an initializer keeps that value when the file lacks its key, so volume
		/// stays 50.
		/// </summary>
		public int		volume		= 50;

		public string	do_fdr		= "";

		public string	default_fdr	= "";

		public int		do_sts		= MusicAccess.do_roop;

		public int		wakeup_volume = 50;

		public string	wakeup_fdr	= "";

		public string	wakeup_fle	= "";

		public bool		wakeup_bset = true;

		public bool 	sleep_bset  = true;

		public ArrayList root_fdr_list = new ArrayList();

		public string	root_fdr_def = "";

		public int		form_fdr	= main.form_fdr_open;

		public int		form_mm		= main.form_max;

		public bool     s_helpView	= true;

		public Color	s_backColor = SystemColors.ControlDark;

		public bool		s_biFlg		= true;

		public bool		s_bibcFlg	= true;

		public Color	s_backImage = SystemColors.ControlLight;
	}
}
