using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Language.ComponentModel
{
	/// <summary>
	/// Object finder
	/// </summary>
	public abstract class ObjectFinder : BaseFinder
	{
		/// <summary>
		/// Lookups take the module the reference comes from, plus one optional type, a list of
		/// candidate types, or the callable context.
		/// </summary>
		public ObjectFinder(ParserInfo info) : base(info) { }
		public abstract ResolveResult GetObject(Module fromModule, Guid? type, string name);
		public abstract ResolveResult GetObject(Module fromModule, IList<Guid> type, string name);
		/// <summary>
		/// This overload is used to search for an object in Callable context and use priority order
		/// between Object Types
		/// </summary>
		public abstract ResolveResult GetCallableObject(Module fromModule, string name);
		/// <summary>
		/// As GetCallableObject, with more object types taken as callable.
		/// </summary>
		public abstract ResolveResult ResolveCallableObject(Module fromModule, string name, params Guid[] additionalTypes);
		public abstract bool IsValidCallableType(Guid type);

	}//class

}//namespace Jalnora.Architecture.Language.ComponentModel
