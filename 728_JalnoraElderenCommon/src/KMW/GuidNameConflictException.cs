/*
 * Exception raised by KmwHelper.GetObject under exact identity matching when an object with the
 * same type and name carries a different guid.
 */
using System;
using System.Runtime.Serialization;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common.KMW
{
	public class GuidNameConflictException : GxException
	{
		public GuidNameConflictException()
		{
		}
		public GuidNameConflictException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public GuidNameConflictException(string errorMessage)
			: base(errorMessage)
		{
		}
		public GuidNameConflictException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
