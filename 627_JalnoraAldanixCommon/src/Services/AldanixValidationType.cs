// Written from its callers: why a diagram is validated (IAldanixValidationService.Validate: BusinessProcessDiagramObject
// on Save, 157's deploy with None, 772's deploy-file window with CheckFields; 157's validation context keeps it).
namespace Jalnora.Aldanix.Common.Services
{
	public enum AldanixValidationType
	{
		None,
		Save,
		Verify,
		CheckFields,
		CodeGen
	}
}
