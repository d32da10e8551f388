using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Framework
{
	/// <summary>Where a knowledge base reads the UDM entities that describe its types and attributes.</summary>
	public interface IUdmDataSource
	{
		/// <summary>The UDM entity with the id; null when there is none.</summary>
		IUdmEntity GetEntityById(int id);

		/// <summary>The attribute with the name; with createIfMissing, one is made when there is none.</summary>
		IUdmEntity GetAttributeByName(string name, bool createIfMissing);
	}
}
