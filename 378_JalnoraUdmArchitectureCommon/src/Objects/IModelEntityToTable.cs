namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// Maps an entity of a model to a table id. Setting UdmModel or UdmEntity changes the matching key.
	/// </summary>
	public interface IModelEntityToTable
	{
		UdmModelKey UdmModelKey { get; }

		UdmEntityKey UdmEntityKey { get; }

		IUdmModel UdmModel { get; set; }

		IUdmEntity UdmEntity { get; set; }

		int TableId { get; set; }

		string TablePK { get; set; }

		void Reload();
	}
}
