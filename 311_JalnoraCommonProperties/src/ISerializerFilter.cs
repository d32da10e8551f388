/*
 * Decides, for a descriptor and a bag, whether a property should be serialized.
 */
using System.ComponentModel;
namespace Jalnora.Common.Properties
{
	public interface ISerializerFilter
	{
		bool ShouldSerialize(PropertyDescriptor pd, IPropertyBag bag);
	}
}
