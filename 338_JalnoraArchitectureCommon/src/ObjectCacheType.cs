namespace Jalnora.Architecture.Common
{
	/// <summary>
	/// Tipo de cache que en el que puede participar una instancia de <see cref="IKBObject"/>.
	/// </summary>
	public enum ObjectCacheType
	{ 
		/// <summary>
		/// La instancia no se mantiene en el caché.
		/// </summary>
		NoCache,

		/// <summary>
		/// Solo una instancia del objeto se mantiene en el caché para todas las bases de conocimiento.
		/// </summary>
		SingleInstance
	}
}
