/*
 * Names workflow object kinds by explicit numeric codes; declaration order does not follow numeric
 * order, so rely on the values.
 */
namespace Jalnora.Aldanix.BL.KBConversion
{
	internal enum WorkflowTypeId
	{
		ProcessDefinition = 0x35,
		ProcessInstance = 0x38,
		Workitem = 0x37,
		ApplicationData = 0x3A,
		Activity = 0x36,
		User = 0x3C,
		Role = 0x3D,
		Calendar = 0x25,
		DocumentDefinition = 0x52,
		Collection = 0x39,
		WebApplication = 0x3B,
		Server = 0x32,
		OrganizationalModel = 0x3E,
		Object = 0x4F
	}
}
