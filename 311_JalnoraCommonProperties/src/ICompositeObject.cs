/*
 * Exposes a list of contained objects and a designer type string, and creates designers for an
 * element.
 */
using System.Collections.Generic;
namespace Jalnora.Common.Properties
{
	public interface ICompositeObject
	{
		List<object> Objects
		{
			get;
		}
		string DesignerType
		{
			get;
		}
		IPropertiesDesigner CreateDesigner(object element);
	}
}
