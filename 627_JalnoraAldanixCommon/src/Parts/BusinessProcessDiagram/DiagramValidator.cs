/*
 * Declares an empty validator class with no members or behavior.
 */
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	public class DiagramValidator
	{
	}
}
