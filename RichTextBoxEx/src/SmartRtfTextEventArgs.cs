using System;

namespace RichTextBoxEx
{
	
	/// <summary>
	/// Event data letting a handler supply replacement RTF while typing; starts with empty text and
	/// zero preceding characters.
	/// </summary>
	public class SmartRtfTextEventArgs : EventArgs
	{
		public SmartRtfTextEventArgs(System.Windows.Forms.KeyPressEventArgs KeyPressEventArgs)
		{
			this.RtfText = "";
			this.PrecedingCharacterCount = 0;
			this.KeyPressEventArgs = KeyPressEventArgs;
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
		
		// Holds the number of preceding characters that should be part of the selection in the first place
		private int _PrecedingCharacterCount;
		/// <summary>
		/// No range check here; a negative value or one larger than the text before the caret is
		/// stored as given.
		/// </summary>
		public int PrecedingCharacterCount
		{
			get
			{
				return _PrecedingCharacterCount;
			}
			set
			{
				_PrecedingCharacterCount = value;
			}
		}
		
		
		// Holds the key event args that called the event, in case further information is required
		private System.Windows.Forms.KeyPressEventArgs _KeyPressEventArgs;
		/// <summary>
		/// Stored as given from the constructor; null is not checked here.
		/// </summary>
		public System.Windows.Forms.KeyPressEventArgs KeyPressEventArgs
		{
			get
			{
				return _KeyPressEventArgs;
			}
			set
			{
				_KeyPressEventArgs = value;
			}
		}
	}
}
