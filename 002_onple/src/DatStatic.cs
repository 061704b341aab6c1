using Microsoft.DirectX.AudioVideoPlayback;

namespace on_ple
{
	/// <summary>
	/// on_pleの　データ　読込.書込クラス
	/// </summary>
	
	class DatStatic
	{
		public DatStatic()
		{
		}

		/// <summary>
		/// Characters that mark a true or false flag inside the packed settings strings built by
		/// DatWriter.
		/// </summary>
		public  static char STRUE  ='1';
		public  static char SFALSE ='0';


	}
}
