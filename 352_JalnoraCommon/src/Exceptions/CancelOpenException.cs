/*
 * An exception with only a parameterless constructor, so it carries no message.
 */
using System;

namespace Jalnora.Common.Exceptions
{
	public class CancelOpenException : Exception
	{
		public CancelOpenException() : base()
		{
		}
	}
}
