using System;
using System.IO;

namespace on_ple
	{
		/// <summary>
		/// MakeEnvironment の概要の説明です。
		/// </summary>
		class MakeEnvironment
		{
			/// <summary>
			/// Each folder and the empty on_ple.dat are created only if missing. This must run
			/// before DatReader opens the file.
			/// </summary>
			public static void make()
			{
				// on_ple　フォルダが　存在しなければ　作る
				if(!Directory.Exists(RootPath))
				{
					Directory.CreateDirectory(RootPath);
				}

				// PlayLists　フォルダが　存在しなければ　作る
				if(!Directory.Exists(PlayListPath))
				{
					Directory.CreateDirectory(PlayListPath);
				}

				// on_ple.dat　が　存在しなければ　作る
				if(!File.Exists(EnvFilePath))
				{
					FileStream fs = File.Create(EnvFilePath);
					fs.Close();
				}
			}

			/// <summary>
			/// The trailing separator lets the paths below append plain names.
			/// </summary>
			public   static string RootPath		=
				Path.Combine(Environment.GetFolderPath(      Environment.SpecialFolder.Personal),
				"おんぷれ") + Path.DirectorySeparatorChar;

			public   static string PlayListPath	= RootPath + "PlayLists";

			public   static string EnvFilePath	= RootPath + "on_ple.dat";

		}
	}
