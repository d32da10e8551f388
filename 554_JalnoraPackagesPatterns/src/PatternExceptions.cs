/*
 * Defines an exception hierarchy for pattern work. PatternException derives from GxException.
 * Three subclasses separate application, instance and definition failures, so callers can catch
 * one kind or all of them through the base type. Each class passes the four usual exception
 * constructors straight to its base.
 */
using System;
using Jalnora.Common.Diagnostics;

using System.Runtime.Serialization;

namespace Jalnora.Packages.Patterns
{
	/// <summary>
	/// Serializable is not inherited, and neither are constructors. So each subclass repeats both
	/// the attribute and the (SerializationInfo, StreamingContext) constructor, which the runtime
	/// serializer uses to rebuild the exception.
	/// </summary>
	[Serializable()]
	public class PatternException : GxException
	{
		public PatternException() : base() { }
		public PatternException(string errorMessage) : base(errorMessage) { }
		public PatternException(string message, Exception innerException) : base(message, innerException) { }
		public PatternException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable()]
	public class PatternApplicationException : PatternException
	{
		public PatternApplicationException() : base() { }
		public PatternApplicationException(string errorMessage) : base(errorMessage) { }
		public PatternApplicationException(string message, Exception innerException) : base(message, innerException) { }
		public PatternApplicationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable()]
	public class PatternInstanceException : PatternException
	{
		public PatternInstanceException() : base() { }
		public PatternInstanceException(string errorMessage) : base(errorMessage) { }
		public PatternInstanceException(string message, Exception innerException) : base(message, innerException) { }
		public PatternInstanceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable()]
	public class PatternDefinitionException : PatternException
	{
		public PatternDefinitionException() : base() { }
		public PatternDefinitionException(string errorMessage) : base(errorMessage) { }
		public PatternDefinitionException(string message, Exception innerException) : base(message, innerException) { }
		public PatternDefinitionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
