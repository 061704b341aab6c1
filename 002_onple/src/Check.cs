/*
 * Accepts a string only if it is all ASCII digits, is not empty, and its value lies between min
 * and max inclusive.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace on_ple
{
	/// <summary>
	/// Check の概要の説明です。
	/// </summary>
	class Check
	{
		public bool numericOfStringCheck(int min,int max, string s)
		{
			int n;
			if (Regex.IsMatch(s, @"^[0-9]+$"))
			{
				if(!int.TryParse(s, out n) || n < min || n > max)
				{
					return false;
				}

				return true;
			}
			return false;
		}
	}
}
