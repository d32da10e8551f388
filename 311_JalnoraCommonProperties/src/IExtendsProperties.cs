/*
 * Returns an ICustomTypeDescriptor, which SurrogateTypeDescriptionProvider uses when it is not
 * null.
 */
using System.ComponentModel;
namespace Jalnora.Common.Properties
{
	public interface IExtendsProperties
	{
		ICustomTypeDescriptor GetPropertiesExtender();
	}
}
