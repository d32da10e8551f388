using System;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// A model part class and its Guid; building one registers the class in the PartRegistrationList.
	/// </summary>
	internal class KBModelPartClassInfo
	{
		public KBModelPartClassInfo(Type type) : this(type.GUID, type)
		{
		}

		public KBModelPartClassInfo(Guid guid, Type type)
		{
			Guid = guid;
			Type = type;
			PartRegistrationList.Register(guid, type);
		}

		public Guid Guid { get; }

		public Type Type { get; }
	}
}
