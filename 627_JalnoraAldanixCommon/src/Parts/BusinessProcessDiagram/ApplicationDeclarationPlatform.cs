// Written from its callers: the platform of an application declared by a task (ApplicationDeclarationAttribute; Task's declarations name Web and SD; 647's ExportApplicationsInfoCommand names Device and SmartDevices).
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	public enum ApplicationDeclarationPlatform
	{
		Web,
		SD,
		Device,
		SmartDevices
	}
}
