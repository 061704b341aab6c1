/*
 * Saves settings by overwriting the environment file with the key and value line pairs that
 * DatReader reads back. Callers set the public fields and then call write, which emits each key
 * followed by its value in code page 932. The two packed keys are built by s_SetEnvPar and
 * s_SetDisPar in the fixed-width layouts the reader checks for. Booleans are stored as "Y" or "N".
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using Microsoft.DirectX.AudioVideoPlayback;

namespace on_ple
{
	/// <summary>
	/// on_pleの　データ　書込クラス
	/// </summary>
	
	class DatWriter
	{
		public DatWriter()
		{
		}

		public void        write( )
		{

			// FileMode.Create truncates an existing file, so every setting is rewritten on each
			// call. An I/O exception here reaches the caller, because write catches nothing.
			FileStream fs = new FileStream(MakeEnvironment.EnvFilePath,FileMode.Create);
			StreamWriter sw = new StreamWriter(fs,Encoding.GetEncoding(932));

			//----- デフォルトボリューム	-	
			sw.WriteLine("volume");
			sw.WriteLine(volume.ToString());
			//----- 読み込みフォルダ -----
			sw.WriteLine("do_fdr");
			// Reading pairs the lines, so each string value must contain no line break.
			sw.WriteLine(do_fdr);
			//----- デフォルトフォルダ -----
			sw.WriteLine("default_fdr");
			sw.WriteLine(default_fdr);
			//----- ミュート有無 -----
			sw.WriteLine("mute");
			if (mute)
			{
				sw.WriteLine("Y");
			}
			else
			{
				sw.WriteLine("N");
			}
			//----- 読み込み状態 -----
			sw.WriteLine("do_sts");
			sw.WriteLine(do_sts.ToString());
			//----- スリープ　－　残り時間 -----
			sw.WriteLine("sleep_time");
			sw.WriteLine(sleep_time.ToString());
			//----- 目覚し     - 　起動音量 -----
			sw.WriteLine("wakeup_volume");
			sw.WriteLine(wakeup_volume.ToString());
			//----- 目覚し     - 	時 -----
			sw.WriteLine("wakeup_hrs");
			sw.WriteLine(wakeup_hrs.ToString());
			//----- 目覚し     -　	分 -----
			sw.WriteLine("wakeup_mnt");
			sw.WriteLine(wakeup_mnt.ToString());
			//----- 目覚し     -　 読み込みフォルダ -----
			sw.WriteLine("wakeup_fdr");
			sw.WriteLine(wakeup_fdr);
			//----- 目覚し     -　 読み込みファイル -----
			sw.WriteLine("wakeup_fle");
			sw.WriteLine(wakeup_fle);
			//----- 目覚し     -　 目覚し状態保持 -----
			sw.WriteLine("wakeup_keepOn");
			if (wakeup_keepOn)
			{
				sw.WriteLine("Y");
			}
			else
			{
				sw.WriteLine("N");
			}
			//----- 目覚し     -　 ランダム再生 -----
			sw.WriteLine("wakeup_random");
			if (wakeup_random)
			{
				sw.WriteLine("Y");
			}
			else
			{
				sw.WriteLine("N");
			}
			//----- 目覚し     -　 ランダム再生：前回の読込セットを切替え -----
			sw.WriteLine("wakeup_bset");
			if (wakeup_bset)
			{
				sw.WriteLine("Y");
			}
			else
			{
				sw.WriteLine("N");
			}
			//----- 目覚し     -　 スヌーズ有無 -----
			sw.WriteLine("wakeup_snooze");
			if (wakeup_snooze)
			{
				sw.WriteLine("Y");
			}
			else
			{
				sw.WriteLine("N");
			}




			//----- スリープ   - 	時 -----
			sw.WriteLine("sleep_hrs");
			sw.WriteLine(sleep_hrs.ToString());
			//----- スリープ   -　	分 -----
			sw.WriteLine("sleep_mnt");
			sw.WriteLine(sleep_mnt.ToString());
			//----- スリープ   -　 スリープ状態保持 -----
			sw.WriteLine("sleep_keepOn");
			if (sleep_keepOn)
			{
				sw.WriteLine("Y");
			}
			else
			{
				sw.WriteLine("N");
			}
			//----- スリープ   -　 スリープ状態保持：前回の読込セットを切替え -----
			sw.WriteLine("sleep_bset");
			if (sleep_bset)
			{
				sw.WriteLine("Y");
			}
			else
			{
				sw.WriteLine("N");
			}
			//----- 最上層フォルダリスト
			for (int i = 0; i < root_fdr_list.Count; i++)
			{
				sw.WriteLine("root_fdr_list");
				sw.WriteLine(root_fdr_list[i]);
			}
			//----- 最上層フォルダ - 	使うフォルダ -----
			sw.WriteLine("root_fdr_def");
			sw.WriteLine(root_fdr_def);
			//----- フォルダ用UIの拡縮状態 -----
			sw.WriteLine("form_fdr");
			sw.WriteLine(form_fdr.ToString());
			//----- メニュー用UI表示状態 -----
			sw.WriteLine("form_mm");
			sw.WriteLine(form_mm.ToString());
			//----- フォームの左上x座標 -----
			sw.WriteLine("form_left");
			// A negative coordinate is saved as 0, matching the clamp the reader applies.
			if (form_left < 0)
			{
				sw.WriteLine(0);
			}
			else
			{
				sw.WriteLine(form_left.ToString());
			}
			//----- フォームの左上ｙ座標 -----
			sw.WriteLine("form_top");
			if(form_top < 0)
			{
				sw.WriteLine(0);
			}
			else
			{
				sw.WriteLine(form_top.ToString());
			}
			//----- 環境設定：各機能の有効化 -----
			sw.WriteLine("set_env_par");
			// Reading does not depend on key order, only on each value directly following its key.
			sw.WriteLine(s_SetEnvPar());			
			//----- 環境設定：表示設定 -----
			sw.WriteLine("set_dis_par");
			sw.WriteLine(s_SetDisPar( ));
			
			sw.Close();
			fs.Close();


		}

		/// <summary>
		/// Builds five characters, one per flag, in the order the reader indexes them: s_autoPlay,
		/// s_folderSetPlay, s_topView, s_helpView, s_autoMinimum. Each is DatStatic.STRUE when set
		/// and DatStatic.SFALSE otherwise, so the result always has length 5.
		/// </summary>
		private string s_SetEnvPar()
		{
			string s= "";

			if(s_autoPlay)
			{
				s=DatStatic.STRUE.ToString() ;
			}
			else
			{
				s=DatStatic.SFALSE.ToString();
			}

			if(s_folderSetPlay)
			{
				s+=DatStatic.STRUE.ToString() ;
			}
			else
			{
				s+=DatStatic.SFALSE.ToString();
			}

			if(s_topView)
			{
				s+=DatStatic.STRUE.ToString() ;
			}
			else
			{
				s+=DatStatic.SFALSE.ToString();
			}
			if(s_helpView)
			{
				s+=DatStatic.STRUE.ToString() ;
			}
			else
			{
				s+=DatStatic.SFALSE.ToString();
			}

			if(s_autoMinimum)
			{
				s+=DatStatic.STRUE.ToString() ;
			}
			else
			{
				s+=DatStatic.SFALSE.ToString();
			}

			return s;
		}

		/// <summary>
		/// Builds the 20-character display string. The "000" format pads each color byte to three
		/// digits, so R=64 gives "064". Bytes never exceed 255, so each color takes exactly nine
		/// characters on either side of the two flag characters. Alpha is not stored.
		/// </summary>
		private string s_SetDisPar()
		{
			string s = "";

			s		= s_backColor.R.ToString("000") + 
								s_backColor.G.ToString("000") +
								s_backColor.B.ToString("000");
			if (s_biFlg)
			{
				s   =s + DatStatic.STRUE;
			}
			else
			{
				s	=s + DatStatic.SFALSE;
			}
			if (s_bibcFlg)
			{
				s   =s + DatStatic.STRUE;
			}
			else
			{
				s	=s + DatStatic.SFALSE;
			}
			s	= s + 	s_backImage.R.ToString("000")  +
								s_backImage.G.ToString("000")  +
								s_backImage.B.ToString("000");

			return s;
		}

		/// <summary>
		/// These are the defaults when a caller leaves a field unset; here volume starts at 80.
		/// </summary>
		public int		volume		= 80;

		public string	do_fdr		= "";

		public string	default_fdr	= "";

		public bool		mute;

		public int		do_sts		= MusicAccess.do_roop;

		public int		sleep_time;

		public int		wakeup_volume = 50;

		public int		wakeup_hrs;

		public int		wakeup_mnt;

		public string	wakeup_fdr	= "";

		public string	wakeup_fle	= "";

		public bool		wakeup_keepOn;

		public bool		wakeup_random;

		public bool		wakeup_bset = true;

		public bool		wakeup_snooze;



		public int		sleep_hrs;

		public int		sleep_mnt;

		public bool		sleep_keepOn;

		public bool 	sleep_bset  = true;

		public ArrayList root_fdr_list = new ArrayList();

		public string	root_fdr_def = "";

		public int		form_left;

		public int		form_top;

		public int		form_fdr	= main.form_fdr_open;

		public int		form_mm		= main.form_max;

		public bool     s_autoPlay;

		public bool     s_folderSetPlay;

		public bool     s_topView;

		public bool     s_helpView	= true;

		public bool     s_autoMinimum;

		public Color	s_backColor = SystemColors.ControlDark;

		public bool		s_biFlg		= true;

		public bool		s_bibcFlg	= true;

		public Color	s_backImage = SystemColors.ControlLight;
	}
}
