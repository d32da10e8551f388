/*
 * Declares lookup of descriptors by property name and a comparison of a bag's property against a
 * value.
 */
using System.ComponentModel;
namespace Jalnora.Common.Properties
{
	public interface IContext
	{
		int Compare(IPropertyBag properties, string propName, object value);
		bool ContainsDescriptor(string propName);
		PropertyDescriptor GetDescriptor(string propName);
	}
}
