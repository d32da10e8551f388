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
		protected IdentityMapItem(Guid type, string name)
		{
			Type = type;
			FullName = name;
		}

		public Guid Type { get; }

		/// <summary>The qualified name the item was exported with.</summary>
		public string FullName { get; }

		/// <summary>The object's own name, without its module.</summary>
		public string Name => new QualifiedName(FullName).ObjectName;

		public abstract Guid Guid { get; set; }

		public abstract KBObject Get(IKBModelObjects objects);

		public abstract EntityKey GetKey(IKBModelObjects objects);
	}
}
