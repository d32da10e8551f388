/*
 * Contract of four name strings and a ControlNameInfoDefinition, which every IUIElement
 * implementer must also provide.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.XControls
{
	public interface INamedControl 
	{
		string ControlName { get; set; }
		string UIElementControlName { get; set; }
		string UIElementLayoutId { get; set; }
		string DynControlName { get; set; } 
		ControlNameInfoDefinition ControlNameInfo { get; set; } 
	}
}
