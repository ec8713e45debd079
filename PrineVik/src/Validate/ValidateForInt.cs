#region using
using System;
using System.Globalization;
#endregion

namespace PrineVik.Validate
{
	/// <summary>
	/// Validation for integer strings
	/// </summary>
	public class ValidateForInt
	{
		/// <summary>
		/// Judge whether args can be converted to int-type-variables or not
		/// <param name="str">Object to be judged</param>
		/// <returns>true or false</returns>
		/// </summary>
		/// <Judge>
		/// Is number
		/// </Judge>
		public static bool isNumber(string str)
		{
			int value;
			return int.TryParse(str, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value);
		}
	}
}
