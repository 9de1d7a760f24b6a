using System;

namespace RichTextBoxEx
{
	/// <summary>
	/// Event data letting a handler supply RTF to insert for a key press; RtfText starts empty,
	/// never null.
	/// </summary>
	public class InsertRtfTextEventArgs : EventArgs
	{
		public InsertRtfTextEventArgs(System.Windows.Forms.KeyEventArgs KeyEventArgs)
		{
			this.RtfText = "";
			// The key args are stored as given; null is not checked here.
			this.KeyEventArgs = KeyEventArgs;
		}
		
		
		// Holds the text that has been passed to the event
		private string _RtfText;
		public string RtfText
		{
			get
			{
				return _RtfText;
			}
			set
			{
				_RtfText = value;
			}
		}
		
		// Holds the key event args that called the event, in case further information is required
		private System.Windows.Forms.KeyEventArgs _KeyEventArgs;
		public System.Windows.Forms.KeyEventArgs KeyEventArgs
		{
			get
			{
				return _KeyEventArgs;
			}
			set
			{
				_KeyEventArgs = value;
			}
		}
		
	}
}
