namespace Jalnora.Udm.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// The stored references between the model entity versions of a knowledge base.
	/// </summary>
	public interface IUdmModelCrossReferences
	{
		IEnumerable<IModelCrossReferenceTo> GetCrossReferencesTo(IModelEntityVersion version);

		IEnumerable<IModelCrossReferenceFrom> GetCrossReferencesFrom(IModelEntityVersion version);
	}
}
