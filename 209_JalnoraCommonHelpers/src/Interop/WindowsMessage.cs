namespace Jalnora.Common.Helpers.Interop
{
	/// <summary>
	/// A window message to send with its parameters. CheckReturn makes a zero reply count as
	/// failure; a nonzero QueryMessage is sent first to ask whether the message applies.
	/// </summary>
	public class WindowsMessage
	{
		public WindowsMessage(WindowsMessages message) : this(message, 0, 0)
		{
		}

		public WindowsMessage(WindowsMessages message, bool checkReturn) : this(message, 0, 0)
		{
			CheckReturn = checkReturn;
		}

		public WindowsMessage(WindowsMessages message, int wParam, int lParam)
		{
			Message = message;
			WParam = wParam;
			LParam = lParam;
		}

		public WindowsMessages Message { get; private set; }
		public int WParam { get; private set; }
		public int LParam { get; private set; }
		public bool CheckReturn { get; private set; }
		public WindowsMessages QueryMessage { get; set; }
	}
}
