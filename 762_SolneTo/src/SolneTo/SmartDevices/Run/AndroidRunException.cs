/*
 * Exception subclass that passes only a message string to its base.
 */
using System;

namespace SolneTo.SmartDevices.Run
{
	internal class AndroidRunException : Exception
	{
		public AndroidRunException(string message) : base(message)
		{ }
	}
}
