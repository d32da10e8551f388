/*
 * Registers a KBObject subclass under a type guid and creates fresh instances of it through the
 * parameterless constructor; the debug assertion rejects the base KBObject type itself.
 */
using System;

using Jalnora.Common.Framework;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class ObjectFactoryElement<T> : IObjectFactoryElement where T : KBObject, new()
	{
		public ObjectFactoryElement(Guid key)
		{
			System.Diagnostics.Debug.Assert(key != null);
			System.Diagnostics.Debug.Assert(typeof(T) != typeof(KBObject));
			m_Id = key;
		}
		public Guid Id
		{
			get
			{
				return m_Id;
			}
		}
		public object Create()
		{
			return new T();
		}
		private Guid m_Id;
	}
}
