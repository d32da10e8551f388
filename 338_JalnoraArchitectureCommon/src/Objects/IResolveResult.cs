/*
 * Outcome of resolving a name to objects of type T: a single match, several ambiguous matches, or
 * an error message. Callers can also add objects and split a module name off a name.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
	public interface IResolveResult<T>
	{
		bool IsMatch { get;}
		bool IsAmbiguous { get; }
		T Match { get;}
		IList<T> Matches { get; }
		string ErrorMessage { get;}
		string SplitModuleName(string name, out string moduleName);
		void AddObject(T obj);
	}
}
