/*
 * Supplies facades over a KBModel: Support tells whether a facade Guid is handled, and Get returns
 * the facade as a reference type.
 */
using System;

namespace Jalnora.Architecture.Common.Objects
{
	public interface IModelFacadeProvider
	{
		Guid Id { get; }
	 	bool Support(Guid facade);
		TFacade Get<TFacade>(KBModel model) where TFacade : class;
	}
}
