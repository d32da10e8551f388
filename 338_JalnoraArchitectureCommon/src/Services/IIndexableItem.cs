/*
 * Settable fields of one indexed item: the object type, part, object name, tag, content text and
 * Uri.
 */
namespace Jalnora.Architecture.Common.Services
{
	public interface IIndexableItem
	{
		string ObjectTypeName { get; set;}
		string PartName { get; set;}
		string ObjectName{ get; set;}
		string Tag{ get; set;}
		string content{ get; set;}
		string Uri{ get; set;}
	}
}
