// Stand-in for GeneXus.Utils.GxUserType of GxClasses.dll, the runtime library of the generated
// programs: the base of the generated structured data types (SDTs).
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.XML;

namespace GeneXus.Utils
{
	public abstract class GxUserType
	{
		protected IGxContext context;

		/// <summary>
		/// The JSON object that ToJSON fills, property by property.
		/// </summary>
		private readonly Dictionary<string, object> jsonObj = new Dictionary<string, object>();

		public abstract string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace);
		public abstract void FromXml(string s, string name);
		public abstract short readxml(GXXMLReader oReader, string sName);
		public abstract void writexml(GXXMLWriter oWriter, string sName, string sNameSpace);
		public abstract void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState);
		public abstract void ToJSON();
		public abstract void ToJSON(bool includeState);

		/// <summary>
		/// Sets a property of the JSON object; a second call with the same name replaces the value.
		/// </summary>
		protected void AddObjectProperty(string name, object value, bool includeState)
		{
			jsonObj[name] = value;
		}
	}
}
