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
		SingleInstance,

		/// <summary>
		/// Una instancia del objeto por base de conocimiento.
		/// </summary>
		KnowledgeBase,

		/// <summary>
		/// La instancia se mantiene mientras dura la sesión.
		/// </summary>
		Session,

		/// <summary>
		/// La instancia se mantiene en memoria.
		/// </summary>
		Memory,

		/// <summary>
		/// Solo se mantiene en el caché un sustituto (stub) de la instancia.
		/// </summary>
		Stub,

		/// <summary>
		/// Igual que <see cref="SingleInstance"/>.
		/// </summary>
		Global = SingleInstance
	}
}
