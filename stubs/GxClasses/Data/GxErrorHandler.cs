// Stand-in for GeneXus.Data.GxErrorHandler of GxClasses.dll, the runtime library of the generated
// programs: the handler a program gives its statements for database errors. The statements that
// name it here (a reorganization's, issue 14) pass none, and their errors go to the program as
// exceptions.
namespace GeneXus.Data
{
	public class GxErrorHandler
	{
	}
}
