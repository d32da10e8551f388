using System;

namespace Jalnora.Udm.Framework
{
	/// <summary>Flags that tell how an entity is saved.</summary>
	[Flags]
	public enum SaveFlags
	{
		Normal = 0,
		DoNotSaveNextKeyProperty = 0x01,
	}
}
