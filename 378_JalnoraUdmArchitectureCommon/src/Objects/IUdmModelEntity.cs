namespace Jalnora.Udm.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// An entity as a model holds it.
	/// </summary>
	public interface IUdmModelEntity
	{
		/// <summary>
		/// The version the model holds now; with create, one is made when the model holds none.
		/// </summary>
		IModelEntityVersion GetCurrentVersion(bool create);
	}
}
