using System.Data;

namespace Jalnora.ReverseEngineering.Data
{
	/// <summary>
	/// Contratacion base para la obtencion de objetos asociados a bases de datos cradas
	/// usando conectores ADO.net
	/// </summary>
	public interface IDBObjectsProvider
	{
		/// <summary>
		/// Obteiene la conexion
		/// </summary>
		/// <param name="connString">Cadena de coneccion a usar</param>
		/// <returns>IDbConnection.</returns>
		IDbConnection	GetDbConnection(string connString);

		/// <summary>
		/// Obtiene un objeto Command. (Sobre la coneccion que se le haya definido anteriormente).
		/// </summary>
		/// <param name="queryString">Consulta SQL a ejecutar</param>
		/// <returns>IDbCommand.</returns>
		IDbCommand		GetDbCommand( string queryString, IDbConnection connection );

		/// <summary>
		/// Obtiene un objeto DBDataAdapter de acuerdo a un comando.
		/// </summary>
		/// <param name="command">Commando que se utilizara como fuente de datos</param>
		/// <returns>IDataAdapter.</returns>
		IDataAdapter	GetDbDataAdapter( IDbCommand command );
	}
}
