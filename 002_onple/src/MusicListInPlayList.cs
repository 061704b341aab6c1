/*
 * Expands the playlist entries of a path list in place, replacing each one with the paths it
 * contains.
 */
using System.Collections;

namespace on_ple
	{
		//*******************************************************
		// 選択したフォルダ下の楽曲全ファイルパスをfile_listに作成
		//*******************************************************

		class MusicListInPlayList
		{
			public MusicListInPlayList()
			{

			}




			//----------------------------------------------------------------
			// プレイリストファイル（m3u,wpl)　の内容を　file_listに追加する
			//----------------------------------------------------------------
			public static ArrayList addPlayList(ArrayList file_list)
			{
				ArrayList temp = new ArrayList();

				MPLControl mpl = new MPLControl();

				//--- m3u,wplファイルの展開と追加 ------
				for(int i = 0; i < file_list.Count; i++)
				{
					// After the first pass, temp refers to the reader's own list, so clearing it
					// stops a failed read from returning the previous playlist's paths.
					temp.Clear();
					temp = mpl.read((string)file_list[i]);


					//--- m3u,wplファイルは楽曲リストに入れず　楽曲リストのファイルパスの間に挿入----
					// (筋が通らないが　nが１以上なら　m3u,wplである ------
					int n = temp.Count;
					if( n >= 1)
					{
						file_list.RemoveAt(i);
						for(int j = 0; j < n; j++)
						{
							file_list.Insert(i + j, temp[j]);
						}
						// Revisiting i expands nested playlists: [a, p.m3u, b], with p holding x
						// and y, becomes [a, x, y, b], and x is read next.
						--i;	//--- 挿入したm3u,wplファイルを展開するため --
					}
				}

				return file_list;
			}
		}
	}
