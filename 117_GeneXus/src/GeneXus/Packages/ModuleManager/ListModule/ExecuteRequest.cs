using System.CodeDom.Compiler;
using System.ServiceModel;

namespace GeneXus.Packages.ModuleManager.ListModule
{
	/// <summary>
	/// The request of the module repository's list service (ALISTMODULESERVICE.Execute): it takes no parameter.
	/// </summary>
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(IsWrapped = true, WrapperName = "listmoduleservice.Execute", WrapperNamespace = "ModuleRepository")]
	public class ExecuteRequest
	{
	}
}
