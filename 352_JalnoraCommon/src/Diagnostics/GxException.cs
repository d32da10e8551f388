/*
 * Defines the exception types the diagnostics code raises. GxException and its subclasses derive
 * from ApplicationException. GxException can carry a code string in Data or any context object,
 * and the count exceptions carry the limit that was exceeded. DorveLiaSecurityException is a
 * separate branch, so a catch on GxException does not catch it.
 */
using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Jalnora.Common.Diagnostics
{
	[Serializable()]
	public class GxException : System.ApplicationException
	{
		/// <summary>
		/// Key under which the two-string constructor files its second argument in Data, so
		/// handlers read it back as Data[GxExCodeKey].
		/// </summary>
		public const string GxExCodeKey = "GxExCode";
		public const string GxExUrlKey = "GxExUrl";

		public GxException()
			: base()
		{
		}

		public GxException(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		public GxException(string errorMessage): base(errorMessage)
		{
		}

		public GxException(string errorMessage, string dataInfo)
			: base(errorMessage)
		{
			this.Data[GxExCodeKey] = dataInfo;
		}

		public GxException(string message, System.Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// These keep an object that tells where the error happened (e.g. a connection), read back
		/// through Info.
		/// </summary>
		public GxException(object info)
		{
			Info = info;
		}

		public GxException(string message, System.Exception innerException, object info)
			: base(message, innerException)
		{
			Info = info;
		}

		/// <summary>
		/// Set only by constructors. The serialization constructor does not restore it, so a
		/// deserialized instance has null Info.
		/// </summary>
		public object Info { get; }
	}

	public class DorveLiaSecurityException : System.ApplicationException
	{
		public DorveLiaSecurityException()
			: base()
		{
		}

		public DorveLiaSecurityException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public DorveLiaSecurityException(string errorMessage) : base(errorMessage)
		{
		}

		public DorveLiaSecurityException(string message, System.Exception innerException)
			: base(message, innerException)
		{
		}
	}

	public class GxSilentException : GxException
	{
		public GxSilentException()
			: base()
		{ }

		public GxSilentException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }

		public GxSilentException(string errorMessage)
			: base(errorMessage)
		{ }

		public GxSilentException(string message, System.Exception innerException)
			: base(message, innerException)
		{ }
	}

	public class MaxObjCountException : GxException
	{
		/// <summary>
		/// A null message falls back to the framework's default exception text. MaxCount holds the
		/// limit passed in.
		/// </summary>
		public MaxObjCountException(int count, string message = null) : base(message)
		{
			MaxCount = count;
		}

		public int MaxCount { get; }
	}
	public class MaxAttCountException : MaxObjCountException
	{
		public MaxAttCountException (int count) : base(count, null)
		{
		}
	}
}
