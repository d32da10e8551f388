/*
 * Serializable image type with no members beyond GoImage's.
 */
using Northwoods.Go;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[System.Serializable]
	public class BpmnResourceImage : GoImage
	{
	}
}
