namespace Jalnora.Architecture.Common.Cache
{
	/// <summary>
	/// Servicio responsable de manejar el caché de objetos.
	/// </summary>
	public interface IKBObjectCache
	{
		/// <summary>
		/// Vacía el caché.
		/// </summary>
		void Clear();
	}
}
