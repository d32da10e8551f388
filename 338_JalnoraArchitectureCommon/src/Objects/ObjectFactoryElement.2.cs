/*
 * Factory entry that pairs a fixed Guid id with the creation of a new T through its parameterless
 * constructor.
 */
using System;

namespace Jalnora.Architecture.Common.Objects
{
	/// <typeparam name="T">The KBObject type.</typeparam>
	public class ObjectFactoryElement<T> : IObjectFactoryElement
		where T : KBObject, new()
	{
		private Guid guid;
		
		public ObjectFactoryElement(Guid key)
		{
			guid = key;
		}

		#region IObjectFactoryElement Members

		public object Create()
		{
			return new T();
		}

		public Guid Id
		{
			get
			{
				return guid;
			}
		}

		#endregion
	}
}
