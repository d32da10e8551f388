using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Modules
{
	/// <summary>
	/// What ObjectNameResolver's name resolution asks of the kind of thing it resolves (objects or
	/// keys): where to look, what a match is, and how visible it is from a module.
	/// </summary>
	internal interface IResolverHelper<TObject, TResult> where TObject : class where TResult : class, IResolveResult<TObject>
	{
		IEnumerable<Guid> ToSearch(Guid? type);

		TResult TheModuleResult();

		IEnumerable<TObject> Find(KBModel model, string @namespace, string name, IEnumerable<Guid> types);

		bool Accepts(TObject obj);

		bool IsInModule(TObject obj, string moduleName);

		bool CanBeVisibleFromModule(KBModel model, TObject obj, Module module);

		int GetUsingLevel(KBModel model, Module module, TObject obj);

		bool CanResolveNotVisible(KBModel model, string name, Guid? baseType, TObject obj, out TResult result);

		void Process(TResult result);
	}
}
