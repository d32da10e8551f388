using System.CodeDom.Compiler;
using System.ServiceModel;

namespace GeneXus.Packages.ModuleManager.ListModule
{
	/// <summary>
	/// The response of the module repository's list service: the modules as a JSON array.
	/// </summary>
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(IsWrapped = true, WrapperName = "listmoduleservice.ExecuteResponse", WrapperNamespace = "ModuleRepository")]
	public class ExecuteResponse
	{
		[MessageBodyMember(Namespace = "ModuleRepository", Order = 0)]
		public string Result;
	}
}
