/*
 * Names the three kinds of structure component: field, level and element.
 */
namespace Jalnora.EldeRen.Inspectors.Common
{
	public enum GxStructureComponentType
	{
		Field,
		Level,
		Element
	}
}
