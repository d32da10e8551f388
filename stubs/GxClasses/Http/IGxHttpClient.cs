// Stand-in for GeneXus.Http.Client.IGxHttpClient of GxClasses.dll, the runtime library of the
// generated programs: an HTTP client whose last answer an XML reader opens (GXXMLReader.OpenResponse);
// the answer's text is the client's ToString().
namespace GeneXus.Http.Client
{
	public interface IGxHttpClient
	{
	}
}
