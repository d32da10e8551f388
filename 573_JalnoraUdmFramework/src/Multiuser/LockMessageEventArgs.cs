using System;

namespace Jalnora.Udm.Framework.Multiuser
{
	public class LockMessageEventArgs : EventArgs
	{
		public LockMessageEventArgs(LockMessage message)
		{
			Message = message;
		}

		public LockMessage Message { get; private set; }
	}
}
