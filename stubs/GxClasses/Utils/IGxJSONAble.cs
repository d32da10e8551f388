// Stand-in for GeneXus.Utils.IGxJSONAble of GxClasses.dll, the runtime library of the generated
// programs: a value that reads itself from a JSON object (the structured data types, GxUserType).
namespace GeneXus.Utils
{
	public interface IGxJSONAble
	{
		void FromJSONObject(object obj);
	}
}
