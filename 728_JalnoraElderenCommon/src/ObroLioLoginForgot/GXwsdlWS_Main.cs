using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Jalnora.Elderen.Common.ObroLioLoginForgot
{
	[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(Namespace = "consolidX", ConfigurationName = "ObroLioLoginForgot.forgotyourpswSoapPort")]
	public interface forgotyourpswSoapPort
	{
		[OperationContract(Action = "consolidXaction/AFORGOTYOURPSW.Execute", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		ExecuteResponse Execute(ExecuteRequest request);

		[OperationContract(Action = "consolidXaction/AFORGOTYOURPSW.Execute", ReplyAction = "*")]
		Task<ExecuteResponse> ExecuteAsync(ExecuteRequest request);
	}
}

namespace Jalnora.Elderen.Common.ObroLioNewUser 
{
	[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(Namespace = "consolidX", ConfigurationName = "ObroLioNewUser.newuseremailSoapPort")]
	public interface newuseremailSoapPort
	{
		[OperationContract(Action = "consolidXaction/ANEWUSEREMAIL.Execute", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		ExecuteResponse Execute(ExecuteRequest request);

		[OperationContract(Action = "consolidXaction/ANEWUSEREMAIL.Execute", ReplyAction = "*")]
		Task<ExecuteResponse> ExecuteAsync(ExecuteRequest request);
	}
}

namespace Jalnora.Elderen.Common.ObroLioCheckToken 
{
	[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(Namespace = "GXIDE", ConfigurationName = "ObroLioCheckToken.gxwsidecheckSoapPort")]
	public interface gxwsidecheckSoapPort
	{
		[OperationContract(Action = "GXIDEaction/AGXWSIDECHECK.Execute", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		ExecuteResponse Execute(ExecuteRequest request);

		[OperationContract(Action = "GXIDEaction/AGXWSIDECHECK.Execute", ReplyAction = "*")]
		Task<ExecuteResponse> ExecuteAsync(ExecuteRequest request);
	}
}

namespace Jalnora.Elderen.Common.ObroLioLogout 
{
	[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(Namespace = "GXIDE", ConfigurationName = "ObroLioLogout.gxwsideLogoutSoapPort")]
	public interface gxwsideLogoutSoapPort
	{
		[OperationContract(Action = "GXIDEaction/AGXWSIDELOGOUT.Execute", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		ExecuteResponse Execute(ExecuteRequest request);

		[OperationContract(Action = "GXIDEaction/AGXWSIDELOGOUT.Execute", ReplyAction = "*")]
		Task<ExecuteResponse> ExecuteAsync(ExecuteRequest request);
	}
}

namespace Jalnora.Elderen.Common.ObroLioLogin 
{
	[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(Namespace = "GXIDE", ConfigurationName = "ObroLioLogin.gxwsideloginSoapPort")]
	public interface gxwsideloginSoapPort
	{
		[OperationContract(Action = "GXIDEaction/AGXWSIDELOGIN.Execute", ReplyAction = "*")]
		ExecuteResponse Execute(ExecuteRequest request);

		[OperationContract(Action = "GXIDEaction/AGXWSIDELOGIN.Execute", ReplyAction = "*")]
		Task<ExecuteResponse> ExecuteAsync(ExecuteRequest request);
	}
}
