/*
 * An exception whose Source returns the source string given to its constructor, or an empty string
 * when none is given.
 */
using System;

namespace GXflow.Protection
{
	public sealed class ProtectionException : Exception
	{
		private string m_source = "";
 
		public ProtectionException()
		{
		}
		public ProtectionException(string msg) : base(msg)
		{
		}
		public ProtectionException(string msg, Exception innerException) : base(msg, innerException)
		{
		}
		/// <summary>
		/// With two strings, the first is the source and the second is the message.
		/// </summary>
		public ProtectionException(string source, string msg) : this(source, msg, null)
		{
		}
		public ProtectionException(string source, string msg, Exception cause) : base(msg, cause)
		{
			this.m_source = source;
		}

		public override string Source
		{
			get
			{
				return m_source;
			}
		}
	}
}
