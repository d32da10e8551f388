using System.CodeDom.Compiler;
using System.ServiceModel;
namespace Jalnora.Packages.Elderen.UI.KBN_Get_Devices
{
	[ServiceContract(Namespace = "consolidX", ConfigurationName = "KBN_Get_Devices.GetDevicesSoapPort")]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public interface GetDevicesSoapPort
	{
		[OperationContract(Action = "consolidXaction/AGETDEVICES.Execute", ReplyAction = "*")]
		[XmlSerializerFormat]
		ExecuteResponse Execute(ExecuteRequest request);
	}
}
