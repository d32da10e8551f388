namespace Jalnora.Udm.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// The user a version was saved by.
	/// </summary>
	public interface IUdmUser
	{
		int ID { get; }

		string Description { get; }
	}
}
