using System;


namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Represents a library component, the structure/api of package or apis are not fixed.
	/// </summary>
	public interface ILibraryInfo
	{
		/// <summary>
		/// Library identifier name
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Library api last update timestamp
		/// </summary>
		DateTime ApiLastUpdate { get; }

		/// <summary>
		/// Library last language update timestamp
		/// </summary>
		DateTime LanguageLastUpdate { get; set; }

		/// <summary>
		/// Return time of file
		/// </summary>
		/// <param name="filePath"></param>
		DateTime GetLastFileTimestamp(string filePath);

		/// <summary>
		/// Set time for source file
		/// </summary>
		/// <param name="filePath"></param>
		/// <param name="dt"></param>
		void SetLastFileTimestamp(string filePath, DateTime dt);

	}
}
