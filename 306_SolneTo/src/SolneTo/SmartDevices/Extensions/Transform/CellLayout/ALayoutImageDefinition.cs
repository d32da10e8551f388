/*
 * Exposes a layout image's control name, label caption and alternate text, all as read-write
 * strings.
 */
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
	public interface ALayoutImageDefinition
	{
		string ControlName { get; set; }
		string LabelCaption { get; set; }
		string AlternateText { get; set; }
	}
}
