/*
 * Three empty classes; CssString serves as a conversion target for CssContentConverter.
 */
namespace Jalnora.Elderen.Common.CustomTypes
{
	public class CssString
	{
	}

	public class SCssString
	{
	}
	public class CssStringDesigner
	{
	}
}
