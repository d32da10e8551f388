/*
 * Same shape as ProtectionException: Source returns only the string passed as source and defaults
 * to empty.
 */
using System;

namespace GXflow.Protection
{
	public sealed class RuntimeProtectionException : Exception
	{
		private string m_source = "";
 
		public RuntimeProtectionException()
		{
		}
		public RuntimeProtectionException(string msg) : base(msg)
		{
		}
		/// <summary>
		/// A string with an exception is taken as the message, so a call like
		/// ("GetConnectionParameters", e) leaves Source empty.
		/// </summary>
		public RuntimeProtectionException(string msg, Exception innerException) : base(msg, innerException)
		{
		}
		public RuntimeProtectionException(string source, string msg) : this(source, msg, null)
		{
		}
		public RuntimeProtectionException(string source, string msg, Exception cause) : base(msg, cause)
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
