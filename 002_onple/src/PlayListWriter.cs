/*
 * Writes a path list to a playlist file through m3uWriter. Any error message the writer raises is
 * kept in status, and write never resets it.
 */
using System.Collections;
using Microsoft.DirectX.AudioVideoPlayback;
using MusicPlayListControl;


namespace on_ple
	{
		//*******************************************************
		// プレイリスト（m3u用）　書込 サーポートクラス
		//*******************************************************

		class PlayListWriter
		{
			public PlayListWriter()
			{
				mw = new m3uWriter();
				mw.Error+=new m3uWriter.M3uWriterEventHandler( mw_Error);
			}

			public string status = "";

			private m3uWriter mw;

			public void write(ArrayList al, string Path)
			{
				mw.Write(al,Path);
			}

			public void mw_Error(string s)
			{
				status = s;
			}
		}
	}
