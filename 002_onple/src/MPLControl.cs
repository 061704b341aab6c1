/*
 * Reads a playlist file through PLReader and returns its path list as an ArrayList, keeping the
 * playlist's title in Title.
 */
using System.Collections;
using Microsoft.DirectX.AudioVideoPlayback;
using MusicPlayListControl;


namespace on_ple
	{
		//*******************************************************
		// プレイリスト（m3u,wpl用） 読込／書込 サーポートクラス
		//*******************************************************

		class MPLControl
		{
			public MPLControl()
			{
				plr.Error+=new PLReader.PLReaderEventHandler(plr_Error);
			}

			public string Title;

			public ArrayList al = new ArrayList();

			private PLReader plr = new PLReader();

			public ArrayList read(string FilePath)
			{
				plr.read(FilePath);

				this.Title = plr.Title;

				// On a non-normal status, al is not replaced, so the list this instance last
				// returned comes back again.
				if( plr.status == StatusMessage.normal)
				{

					al = (ArrayList)plr.PathList.Clone();
				}

				return al;
			}

			private void plr_Error(string s)
			{

			}
		
		}
	}
