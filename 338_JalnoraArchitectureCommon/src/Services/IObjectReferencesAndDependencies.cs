using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Services
{ /// Interface that specify methods to store how an object connects with it rest of the KB
	/// and communicate it with the Proxy
	public interface IObjectReferencesAndDependencies
	{
		/// <summary>
		/// method to add a "referenced from" guid
		/// </summary>
		void addReferenceFrom(Guid key);
		/// <summary>
		/// method to add a referenced to guid
		/// </summary>
		void addReferenceTo(Guid key);
		/// <summary>
		/// Method to add a dependency to an object
		/// </summary>
		void addDependency(string dependency_type, string dependency_name);
		/// <summary>
		/// Get the dependencies of an object
		/// </summary>
		List<KeyValuePair<string, string>> GetDependencies { get; }
		/// <summary>
		/// Get the "referenced from" objects of an object
		/// </summary>
		List<Guid> GetReferencesFrom { get; }
		/// <summary>
		/// Get the referenced to objects of an object
		/// </summary>
		List<Guid> GetReferencesTo { get; }
	}
}
