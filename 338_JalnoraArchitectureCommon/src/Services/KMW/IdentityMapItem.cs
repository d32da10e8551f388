using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services.KMW
{
	/// <summary>
	/// Maps an imported item, known by its Guid, to the object that stands for it in the model.
	/// </summary>
	public abstract class IdentityMapItem
	{
		public abstract Guid Guid { get; set; }

		public abstract KBObject Get(IKBModelObjects objects);

		public abstract EntityKey GetKey(IKBModelObjects objects);
	}
}
