// Stand-in for GeneXus.Application.IGxContext of GxClasses.dll, the runtime library of the
// generated programs: the context a generated object runs in.
namespace GeneXus.Application
{
	public interface IGxContext
	{
		/// <summary>
		/// The messages of the errors met while reading a SOAP/XML message.
		/// </summary>
		string sSOAPErrMsg { get; set; }
	}
}
