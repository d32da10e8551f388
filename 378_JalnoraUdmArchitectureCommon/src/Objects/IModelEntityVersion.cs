namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// The version of an entity that a model holds. Setting UdmModel changes UdmModelKey.
	/// </summary>
	public interface IModelEntityVersion
	{
		UdmModelKey UdmModelKey { get; }

		IUdmModel UdmModel { get; set; }

		IUdmEntityVersion UdmEntityVersion { get; }

		int InternalUniqueId { get; }

		Jalnora.Udm.Architecture.Common.Collections.IModelEntityToTableCollection MappedTableEntries { get; }
	}
}
