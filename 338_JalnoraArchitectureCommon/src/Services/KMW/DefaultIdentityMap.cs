/*
 * Holds a given Guid alongside the type and name passed to the base class, while both lookups
 * ignore the model objects and return default values.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services.KMW
{
	public sealed class DefaultIdentityMap : IdentityMapItem
	{
		public DefaultIdentityMap(Guid guid, Guid type, string name) : base(type, name)
		{
			Guid = guid;
		}

		/// <summary>
		/// Settable, so the Guid stored by the constructor can be replaced later.
		/// </summary>
		public override Guid Guid { get; set; }

		public override KBObject Get(IKBModelObjects objects)
		{
			return default(KBObject);
		}

		public override EntityKey GetKey(IKBModelObjects objects)
		{
			return default(EntityKey);
		}
	}
}
