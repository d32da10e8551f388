/*
 * Exception with no message or payload; only its type signals the condition.
 */
using System;

namespace Jalnora.Common.Exceptions
{
	public class NotAuthorizedException : Exception
	{
		public NotAuthorizedException() : base()
		{
		}
	}
}
