/*
 * Like IExtendsProperties, but yields a sequence of ICustomTypeDescriptor instances.
 */
using System.Collections.Generic;
using System.ComponentModel;
namespace Jalnora.Common.Properties
{
	public interface IExtendsPropertiesMultiple
	{
		IEnumerable<ICustomTypeDescriptor> GetPropertiesExtenders();
	}
}
