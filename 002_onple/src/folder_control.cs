/*
 * Collects the paths of files matching wildcard patterns from a folder and every subfolder beneath
 * it into a list the caller supplies.
 */
using System.IO;

namespace on_ple
{
	public class folder_control
	{
		public folder_control()
		{
		}






		public void GetAllFiles(string folder, ref System.Collections.ArrayList files)
		{
			// Each pattern walks the whole tree separately, so every .mp3 path comes before any
			// .wav path in the list.
			GetFiles(folder, "*.mp3", ref files);
			GetFiles(folder, "*.wav", ref files);
			GetFiles(folder, "*.mid", ref files);
			GetFiles(folder, "*.wpl", ref files);
			GetFiles(folder, "*.m3u", ref files);
		}



		public void GetImageFiles(string folder, ref System.Collections.ArrayList files)
		{
			GetFiles(folder, "*.jpg", ref files);
			GetFiles(folder, "*.png", ref files);
			GetFiles(folder, "*.gif", ref files);
		}



		/// <summary>
		/// Adds the matches in this folder before descending into each subfolder. A missing or
		/// inaccessible folder is skipped together with its subtree, while entries already added
		/// and sibling folders are kept.
		/// </summary>
		public void GetFiles(string folder, string searchPattern, ref System.Collections.ArrayList files)
		{
			try
			{
				//検索条件に合ったファイルを取得
				string[] subFiles;
				subFiles = System.IO.Directory.GetFiles(folder, searchPattern);
				files.AddRange(subFiles);
			
				//ディレクトリにあるすべてのディレクトリを取得
				string[] subDirs = System.IO.Directory.GetDirectories(folder);

				//取得したディレクトリ分ループする
				foreach (string dir in subDirs)
				{
					//再帰する
					GetFiles(dir, searchPattern, ref files);
				}
			}
			catch (DirectoryNotFoundException e)
			{
				string s = e.Message;
			}
			catch (System.UnauthorizedAccessException e)
			{
				string s = e.Message;
			}

		}
	}
}
