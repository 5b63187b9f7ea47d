using System;

namespace Visual_Text_Converter
{
	public static class OptionsFontSize
	{
		#region Attribute

		private static int[] _heights = new int[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };

		#endregion

		#region - Properties -

		/// <summary>
		/// Available font heights.
		/// </summary>
		public static int[] Heights
		{
			// Hands out the shared array itself, so a caller's change is seen by GetHeight and
			// IndexOf.
			get { return _heights; }
		}

		#endregion

		#region - Standardmethoden -

		/// <summary>
		/// Returns the font height at the given index.
		/// </summary>
		/// <param name="index">Index</param>
		/// <returns>Font height</returns>
		public static int GetHeight(int index)
		{
			// Valid indexes are 0 to 15; others throw IndexOutOfRangeException.
			return _heights[index];
		}

		/// <summary>
		/// Returns the index of a font height, -1 if not found.
		/// </summary>
		/// <param name="height">Font height</param>
		/// <returns>Index</returns>
		public static int IndexOf(int height)
		{
			for (int i = 0; i < _heights.Length; i++)
			{
				if (_heights[i] == height)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Returns the font heights as object array.
		/// </summary>
		/// <returns>Font heights</returns>
		public static object[] ToObjects()
		{
			object[] result = new object[_heights.Length];
			// Boxes each int into a fresh array, so callers get copies.
			Array.Copy(_heights, result, _heights.Length);
			return result;
		}

		#endregion
	}
}
