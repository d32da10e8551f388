using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// Per-parse state and lookups: messages, flags, the context dictionary, and name resolution
	/// for attributes, domains, images, theme classes, and callable and linkable objects.
	/// </summary>
	public interface IParserData
	{
        Guid PartType { get; }
		ParserDataFlags Flags { get; set; }
		ParserInfo Info { get; set; }
		OutputMessages Messages { get; }
		Dictionary<string, object> Context { get; }

		void WriteError(string message);
		void WriteError(string message, Exception ex);
		void WriteError(int rowNumber, int charNumber, string message, Exception ex = null);
		void WriteWarning(int rowNumber, int charNumber, string message);
		void WriteMessage(TraceLevel tlevel, int rowNumber, int charNumber, string message, Exception ex = null);

		bool HasErrors { get; }
		bool OnlyStandards { get; }
		bool IsImporting { get; }
		bool IsSilent { get; }
		bool IsConverting { get; }

		void TraceError(string message);

		/// <summary>
		/// Can be replaced, and it decides how GetAttributeByName resolves names.
		/// </summary>
		AttributeFinder AttributeFinder { get; set; }

		KBObject GetAttributeByName(string name);
		KBObject GetDomainByName(string name);
		KBObject GetEnumeratedDomainByName(string name);
		ResolveResult GetCallableObjectByName(string name);
		ResolveResult GetCallableObjectByName(string name, ParserGetObject option);

		ResolveResult GetObjectByTypeName(Guid? type, string name);
		ResolveResult GetLinkableObjectByName(string name);
		bool IsValidCallableType(Guid type);
		bool IsValidLinkableType(Guid type);
		bool CanCreateToBeDefinedObject(string name);
		bool TryGetObjectClass(KBObject obj, out int objClass);
		KBObject GetImageByName(string name);
		KBObject GetThemeClassByName(string name);
		bool IsStyleClass(string name);
		Jalnora.Udm.Framework.Entity GetStyleClassByName(string name, bool onlyTheme = false);
		KBObject GetBusinessProcessDiagram(string name);
		ObjectFinder ObjectFinder { get; }
		IEnumerable<KBObject> GetObjectByName(Guid type, string name);
		/// <summary>
		/// Returns true if the specified group or array/collection is static
		/// Use this method to check if a group attribute (or GAR), or an array/collection expressions can be de-referenced during the expression evaluation.
		/// </summary>
		/// <param name="name">Group, array/collection attribute or GAR to check.</param>
		/// <returns>True if the specified group members can be evaluated.</returns>
		bool IsValidOutputGroup(IParserAttributeName name, out ExpressionType types);
	} //interface IParserData
}
