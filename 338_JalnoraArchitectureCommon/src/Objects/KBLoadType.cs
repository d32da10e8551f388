using System;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// How a knowledge base was loaded, told apart by its Guid.
	/// </summary>
	public class KBLoadType
	{
		public KBLoadType(Guid guid)
		{
			this.Guid = guid;
		}

		public Guid Guid { get; private set; }
	}
}
