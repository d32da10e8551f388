// Stand-in for GeneXus.Utils.IGxExternalObject of GxClasses.dll, the runtime library of the
// generated programs: a structured data type that wraps an object of another module.
namespace GeneXus.Utils
{
	public interface IGxExternalObject
	{
		/// <summary>
		/// The wrapped object.
		/// </summary>
		object ExternalInstance { get; set; }
	}
}
