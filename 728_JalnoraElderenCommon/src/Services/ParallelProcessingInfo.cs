/*
 * Defines serializable payloads for parallel processing through ISerializable. Subclasses write
 * their own fields. Cleanup is an empty hook that subclasses may override, and IsSerializable
 * reports whether serialization can succeed. The generic subclass stores one value under the key
 * "obj" and reads it back in its deserialization constructor.
 */
using Jalnora.Architecture.Common.Services;
using System;
using System.Runtime.Serialization;

namespace Jalnora.Elderen.Common.Services
{
	[Serializable]
	public abstract class ParallelProcessingInfo : ISerializable
	{
		abstract public void GetObjectData(SerializationInfo info, StreamingContext context);
		virtual public void Cleanup() { }

		/// <summary>
		/// The base assumes true, and subclasses narrow this check to their content.
		/// </summary>
		virtual public bool IsSerializable => true;
	}

	[Serializable]
	public class EmptyParallelProcessingInfo : ParallelProcessingInfo
	{
		public EmptyParallelProcessingInfo()
		{
		}
		protected EmptyParallelProcessingInfo(SerializationInfo info, StreamingContext context)
		{
		}
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
		}
	}

	[Serializable]
	public class ParallelProcessingInfoSimple<T> : ParallelProcessingInfo
	{
		public T Value;
		public ParallelProcessingInfoSimple(T Value)
		{
			this.Value = Value;
		}
		/// <summary>
		/// Deserialization constructor; the key "obj" must match the one written in GetObjectData.
		/// </summary>
		protected ParallelProcessingInfoSimple(SerializationInfo info, StreamingContext context)
		{
			Value = (T)info.GetValue("obj", typeof(T));
		}
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (info == null)
				throw new ArgumentNullException("info");
			info.AddValue("obj", Value);
		}
		public override string ToString()
		{
			// For example, a Value of 5 gives "ParallelProcessing< 5 >", and null gives
			// "ParallelProcessing<  >".
			return "ParallelProcessing< " + Value?.ToString() + " >";
		}
		/// <summary>
		/// A null value counts as serializable; otherwise the runtime type must be marked
		/// Serializable.
		/// </summary>
		override public bool IsSerializable => Value == null || Value.GetType().IsSerializable || Attribute.IsDefined(Value.GetType(), typeof(SerializableAttribute));
	}
}
