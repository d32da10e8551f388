using System;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// Ids of properties and parent kinds known by Guid. Both made for this build; nothing in the
	/// tree gives them.
	/// </summary>
	public static class PropertiesGuids
	{
		/// <summary>
		/// The parent property of an object.
		/// </summary>
		public static readonly Guid ParentGUID = new Guid("3c1d287c-0444-4ed7-8490-cccc1a60cb98");

		/// <summary>
		/// The parent type of the descriptors that may be linked as an SD parent.
		/// </summary>
		public static readonly Guid SDParentGUID = new Guid("f0b03a42-3936-4d6d-bff7-f2e4f96479a3");
	}
}
