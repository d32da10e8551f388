/*
 * Declares a factory keyed by IComparable values, and a delegate that creates an object from a
 * Type and an argument array.
 */
using System;

namespace Jalnora.Common.Helpers.Generics
{
	public delegate object CreateHandler(Type type, object[] parms);

	public interface IFactory<TKey, TBaseElement> where TKey : IComparable
	{
		TBaseElement Create(TKey key, object[] parms);
	}
}
