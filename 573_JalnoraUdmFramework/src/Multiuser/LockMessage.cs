namespace Jalnora.Udm.Framework.Multiuser
{
	/// <summary>The messages that <see cref="KBStateManager"/> passes to its Message listeners.</summary>
	public enum LockMessage
	{
		/// <summary>A text message sent with SendMessage.</summary>
		Message = 9,
	}
}
