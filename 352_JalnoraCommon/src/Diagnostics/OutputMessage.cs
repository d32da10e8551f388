namespace Jalnora.Common.Diagnostics
{
	/// <summary>
	/// A plain informative message: only its text is written out.
	/// </summary>
	public class OutputMessage : BaseMessage
	{
		public OutputMessage(string message)
			: base(message, MessageLevel.Information)
		{
		}

		public string Message
		{
			get { return Text; }
		}
	}
}
