using System.Data;

namespace Vallevan.Data
{
	/// <summary>
	/// Makes the commands that a command cache keeps.
	/// </summary>
	public interface ICommandProvider
	{
		IDbCommand GetCommand(string stmt, IDbConnection connection);
	}
}
