using System.Data;

namespace Jalnora.Udm.Layers.Data.SQL
{
	/// <summary>
	/// Makes the commands that a data layer runs on its knowledge base's database.
	/// </summary>
	public interface ICommandFactory
	{
		gxioSQL.SQLVersion Version { get; }

		IDbCommand GetCommandFromSelect(string select);
	}
}
