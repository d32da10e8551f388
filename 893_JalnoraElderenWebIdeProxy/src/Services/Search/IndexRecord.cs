/*
 * Names of the fields stored in the full-text index; Searcher reads fields through the same
 * literal strings, so renaming a value here alone does not change what it queries or reads.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.WebIdeProxy.Services.Search
{
	internal class IndexRecord
	{
		internal const string MODEL = "model";
		internal const string URI = "uri";
		internal const string OBJ_URI = "objuri";
		internal const string TAG = "tag";
		internal const string TYPE_NAME = "typeName";
		internal const string PART_NAME = "partname";
		internal const string NAME = "name";
		internal const string CONTENT = "content";
		internal const string MODIFIED = "modified";
		internal const string MODIFIED_DATA = "modifiedData";
	}
}
