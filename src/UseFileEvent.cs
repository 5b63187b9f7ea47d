using System;

namespace Visual_Text_Converter
{
	/// <summary>
	/// Event for event UseFileEventHandler;
	/// </summary>
	public class UseFileEventArgs
	{
		/// <summary>
		/// Starts true, so a handler that never sets UseFile leaves the file in use.
		/// </summary>
		private System.Boolean _useFile = true;

		/// <summary>
		/// Default is True;
		/// </summary>
		internal bool UseFile
		{
			get { return _useFile; }
			set { _useFile = value; }
		}
	}

	public class ConvertObject
	{
		private System.Object _object;

		internal System.Object Object
		{
			get { return _object; }
			set { _object = value; }
		}
	}
}
