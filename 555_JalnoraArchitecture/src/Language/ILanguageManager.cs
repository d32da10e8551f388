using System;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Datatypes;

namespace Jalnora.Architecture.Language
{
	/// <summary>
	/// Looks up extended types, members, methods, rules, functions, commands and standard events
	/// for the language.
	/// </summary>
	public interface ILanguageManager
	{
		///<summary>Gets a value indicating if the library includes extended types</summary>
		bool HasExtendedTypes(KBModel model);

		///<summary>Gets the extended types</summary>
		IEnumerable<ITypedObjectInfo> GetExtendedTypes(KBModel model);

		///<summary>Gets the extended type by ID</summary>
		ITypedObjectInfo GetClassById(KBModel model, int id);

		///<summary>Gets the extended type by name</summary>
		ITypedObjectInfo GetClassByName(KBModel model, string name);

		///<summary>Gets the extended type for the specified control</summary>
		ITypedObjectInfo GetClassByControl(KBObject obj, int controlType);

		///<summary>Gets the extended type by guid</summary>
		ITypedObjectInfo GetClass(KBModel model, Guid id);

		///<summary>Gets the collection item type</summary>
		ITypedObjectInfo GetCollectionClass(KBModel model, string itemCollectionName);

		///<summary>Gets the extended type properties</summary>
		ITypedObjectInfo ResolveClass(ParserInfo info, string context);

		///<summary>Gets the member extended type properties</summary>
		IMemberInfo ResolveMember(ParserInfo info, string context);

        /// <summary>
        /// The result holds every overload. Read each one by index, up to OverloadCount.
        /// </summary>
        IOverloadMethodInfo ResolveMethod(KBModel model, ParserInfo info, string context);

        IEnumerable<string> GetNamespaces(KBModel model);

        ITypedObjectInfo GetAttributePEMs(object att);
        IOverloadMethodInfo GetRule(Guid objectClass, string ruleName);
        IOverloadMethodInfo GetFunction(Guid objectClass, Guid objectPart, string functionName);
        /// <summary>
        /// status is a flags value, so several states can be passed together.
        /// </summary>
        IEnumerable<IMethodInfo> GetRules(Guid objectClass, Guid objectPart, MemberStatus status);
        IEnumerable<IMethodInfo> GetFunctions(Guid objectClass, Guid objectPart, MemberStatus status);

		/// <summary>
		/// Gets the language configuration
		/// </summary>
		ILanguageConfiguration Configuration { get; }

		/// <summary>
		/// Verifica si el comando esta dentro del scope
		/// </summary>
        bool IsCommandInScope(IParserObjectBase command, IParserData data);
		/// <summary>
		/// Overloads check scope from a parent parser object, with an optional nested id output, or
		/// from object, part and parser types.
		/// </summary>
		bool IsCommandInScope(TokensIds token, IParserObjectBase parent, IParserData data);
		bool IsCommandInScope(TokensIds token, IParserObjectBase parent, IParserData data, out TokensIds nestedId);
		bool IsCommandInScope(TokensIds token, Guid objType, Guid partType, ParserType parserType);

		/// <summary>
		/// Obtiene un commandDefinition a partir de un TokensIds
		/// </summary>
		IOverloadMethodInfo GetCommandDefinition(TokensIds tid);

		/// <summary>
		/// Returns the container parser object of a command inside a ident block or in a single commmand line.
		/// As an example, for a If command, will return the IfParserObject object.
		/// </summary>
		IParserObjectBase GetCommandContainer(IParserObjectBase obj);

        bool IsValidStandardEvent(Guid objClass, string name);
        IEnumerable<string> GetStandardEvents(Guid objClass);

        /// <summary>
        /// Resolvers are kept per ParserType. TypedObjectResolver.Get must never return null.
        /// </summary>
        void RegisterTypedObjectResolver(ParserType type, TypedObjectResolver resolver);
        IEnumerable<TypedObjectResolver> GetTypedObjectResolvers(ParserType type);
    }//ILanguageManager
}//Jalnora.Architecture.Language
