/*
 * Internal contract for one element that builds a new object from an argument array.
 */
namespace Jalnora.Common.Helpers.Generics
{
	internal interface IFactoryElement
	{
		object New(object[] parms);
	}
}
