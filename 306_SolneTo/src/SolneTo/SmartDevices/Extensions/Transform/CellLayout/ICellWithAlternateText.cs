/*
 * Exposes a cell's control type and name, label caption and invite message alongside its alternate
 * text, all read-write; ACellLayout extends this interface.
 */
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
	public interface ICellWithAlternateText
	{
		string ControlType { get; set; }
		string ControlName { get; set; }
		string LabelCaption { get; set; }
		string InviteMessage { get; set; }
		string AlternateText { get; set; }
	}
}
