using System.Collections.Generic;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// An object that offers generic types of its own, each known by an id above zero; a type
	/// whose content is such an id gets its name from here.
	/// </summary>
	public interface IGenericTypesResolver
	{
		IEnumerable<int> GetAll();

		/// <summary>
		/// The id of the generic type with this name; zero or less when there is none.
		/// </summary>
		int GetId(string name);

		string GetDescription(int id);
	}
}
