/*
 * Implements the language-manager interface as a thin facade. Type and member lookups go to the
 * DatatypesManager of the model passed into each call. Rule and function lookups go to a
 * LanguageConfiguration, and command scope and standard event queries go to a CommandManager; both
 * are built once from the constructor's model. Typed object resolvers are registered in and read
 * from DataTypeProvider, guarded by a fixed list of parser types. Several methods are iterators,
 * so their lookups run only when the result is enumerated.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Language;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Language.Parser.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Common.Language
{
	public class LanguageManager : ILanguageManager
	{
		readonly LanguageConfiguration m_LanguageConfig;
		readonly Common.Language.Parser.Helpers.CommandManager m_CommandManager;
		/// <summary>
		/// Read once, when the type is initialized, from the user setting "Product" with an empty
		/// default. It is true only when that setting equals the literal compared here, and later
		/// changes to the setting are not seen.
		/// </summary>
		static bool m_IsVallevan = ConfigurationHelper.GetUserSetting("Product", string.Empty) == "Vallevan";

		/// <summary>
		/// Both helpers are built from the same model. Methods that take a model argument use that
		/// argument instead, not this one.
		/// </summary>
		public LanguageManager(KBModel model)
		{
			m_LanguageConfig = new LanguageConfiguration(model);
			m_CommandManager = new Jalnora.Common.Language.Parser.Helpers.CommandManager(model);
		}

		#region ILanguageManager Members

		internal static bool IsVallevan
		{
			get { return m_IsVallevan; }
		}

		internal Common.Language.Parser.Helpers.CommandManager CommandMgr
		{
			get { return m_CommandManager; }
		}

		public bool HasExtendedTypes(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return DatatypesManager.GetManager(model).HasExtendedTypes;
		}

		public IEnumerable<Architecture.Datatypes.ITypedObjectInfo> GetExtendedTypes(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return DatatypesManager.GetManager(model).GetPublicTypes();
		}

		public Jalnora.Architecture.Datatypes.ITypedObjectInfo GetClassById(Jalnora.Architecture.Common.Objects.KBModel model, int id)
		{
			return DatatypesManager.GetManager(model).GetClassByTypeId(id);
		}

		public Jalnora.Architecture.Datatypes.ITypedObjectInfo GetClassByName(Jalnora.Architecture.Common.Objects.KBModel model, string name)
		{
			return DatatypesManager.GetManager(model).GetClass(name);
		}

		/// <summary>
		/// The int is cast to RuntimeControlType without a range check, and the manager is taken
		/// from the object's own model.
		/// </summary>
		public Jalnora.Architecture.Datatypes.ITypedObjectInfo GetClassByControl(Jalnora.Architecture.Common.Objects.KBObject obj, int controlType)
		{
			return DatatypesManager.GetManager(obj.Model).GetClassByControlType(obj, (RuntimeControlType)controlType);
		}

		public Jalnora.Architecture.Datatypes.ITypedObjectInfo GetClass(Jalnora.Architecture.Common.Objects.KBModel model, Guid id)
		{
			return DatatypesManager.GetManager(model).GetClass(id);
		}

		public Jalnora.Architecture.Datatypes.ITypedObjectInfo GetCollectionClass(Jalnora.Architecture.Common.Objects.KBModel model, string itemCollectionName)
		{
			return DatatypesManager.GetManager(model).GetCollectionFromItemName(itemCollectionName);
		}

		public Jalnora.Architecture.Datatypes.ITypedObjectInfo ResolveClass(Jalnora.Architecture.Language.Parser.ParserInfo info, string context)
		{
			return DatatypesManager.GetManager(info.Model).ResolveClass(info, context);
		}

		public Jalnora.Architecture.Datatypes.IMemberInfo ResolveMember(Jalnora.Architecture.Language.Parser.ParserInfo info, string context)
		{
			// The lookup goes through the static TypeInfoFactory.Factory, while the local instance
			// is disposed as soon as the call returns.
			using (TypeInfoFactory factory = new TypeInfoFactory())
				return TypeInfoFactory.Factory.ResolveMember(info, context);
		}

		public Jalnora.Architecture.Datatypes.IOverloadMethodInfo ResolveMethod(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Language.Parser.ParserInfo info, string context)
		{
			return DatatypesManager.GetManager(model).ResolveMethod(model, info, context);
		}

		public IEnumerable<string> GetNamespaces(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return DatatypesManager.GetManager(model).GetNamespaces();
		}

		public Jalnora.Architecture.Datatypes.ITypedObjectInfo GetAttributePEMs(object att)
		{
			// Anything that is not an Attribute, null included, gives null rather than an
			// exception.
			if (!(att is Jalnora.Elderen.Common.Objects.Attribute))
				return null;
			return PEMResolver.GetAttributePEMs(att as Jalnora.Elderen.Common.Objects.Attribute);
		}

		public Jalnora.Architecture.Datatypes.IOverloadMethodInfo GetRule(Guid objectClass, string ruleName)
		{
			return m_LanguageConfig.GetRule(objectClass, ruleName);
		}

		public Jalnora.Architecture.Datatypes.IOverloadMethodInfo GetFunction(Guid objectClass, Guid objectPart, string functionName)
		{
			return m_LanguageConfig.GetFunction(objectClass, objectPart, functionName);
		}

		/// <summary>
		/// Lazy iterator: the configuration is queried only on enumeration. Only the rules part
		/// GUID yields results, and any other part gives an empty sequence. Every overload of every
		/// rule is tested. A definition passes when its Status shares at least one flag with
		/// status, so passing two flags combined admits methods with either.
		/// </summary>
		public IEnumerable<Jalnora.Architecture.Datatypes.IMethodInfo> GetRules(Guid objectClass, Guid objectPart, MemberStatus status)
		{
			if (objectPart == typeof(Jalnora.Elderen.Common.Parts.RulesPart).GUID)
			{
				foreach (IOverloadMethodInfo rule in m_LanguageConfig.GetRules(objectClass))
					for (int i = 0; i < rule.OverloadCount; i++)
					{
						IMethodInfo info = rule.GetDefinition(i) as IMethodInfo;
						if ((info.Status & status) != 0)
							yield return info;
					}
			}
		}

		/// <summary>
		/// Uses the same flag filter as GetRules but has no part check; the configuration picks
		/// functions by both class and part.
		/// </summary>
		public IEnumerable<Jalnora.Architecture.Datatypes.IMethodInfo> GetFunctions(Guid objectClass, Guid objectPart, MemberStatus status)
		{
			foreach (IOverloadMethodInfo rule in m_LanguageConfig.GetFunctions(objectClass, objectPart))
				for (int i = 0; i < rule.OverloadCount; i++)
				{
					IMethodInfo info = rule.GetDefinition(i) as IMethodInfo;
					if ((info.Status & status) != 0)
						yield return info;
				}
		}

		/// <summary>
		/// Exposes the same LanguageConfiguration instance used by GetRule, GetFunction and the
		/// rule and function iterators.
		/// </summary>
		public ILanguageConfiguration Configuration
		{
			get { return m_LanguageConfig; }
		}

		/// <summary>
		/// This overload and the next ask CommandManager and discard the nested token it reports;
		/// use the overload with the out parameter to get it.
		/// </summary>
		public bool IsCommandInScope(IParserObjectBase command, IParserData data)
		{
			TokensIds nestedId;
			return m_CommandManager.IsCommandInScope(command, data, out nestedId);
		}

		public bool IsCommandInScope(TokensIds token, IParserObjectBase parent, IParserData data)
		{
			TokensIds nestedId;
			return m_CommandManager.IsCommandInScope(token, parent, data, out nestedId);
		}

		public bool IsCommandInScope(TokensIds token, IParserObjectBase parent, IParserData data, out TokensIds nestedId)
		{
			return m_CommandManager.IsCommandInScope(token, parent, data, out nestedId);
		}

		public bool IsCommandInScope(TokensIds token, Guid objType, Guid partType, ParserType parserType)
		{
			return m_CommandManager.IsCommandInScope(token, objType, partType, parserType);
		}

		public Architecture.Datatypes.IOverloadMethodInfo GetCommandDefinition(TokensIds tid)
		{
			return m_CommandManager.GetDefinition(tid);
		}

		public IParserObjectBase GetCommandContainer(IParserObjectBase obj)
		{
			// Static on CommandManager, so it does not use this instance's state.
			return Common.Language.Parser.Helpers.CommandManager.GetCommandContainer(obj);
		}

		public bool IsValidStandardEvent(Guid objClass, string name)
		{
			return m_CommandManager.IsValidStandardEvent(objClass, name);
		}

		/// <summary>
		/// Yields the name of each event defined for the class, or nothing when the class has no
		/// entry.
		/// </summary>
		public IEnumerable<string> GetStandardEvents(Guid objClass)
		{
			if (m_CommandManager.StandardEvents.ContainsKey(objClass))
				foreach (Parser.Helpers.CommandManager.EventDefinition eventDefinition in m_CommandManager.StandardEvents[objClass])
					yield return eventDefinition.Name;
		}

		#endregion

		#region ILanguageManager Members


		/// <summary>
		/// Registration is refused with GxException for every parser type in the list tested below;
		/// other types are stored through DataTypeProvider.
		/// </summary>
		public void RegisterTypedObjectResolver(ParserType type, TypedObjectResolver resolver)
		{
			if (IsTypedObjectResolverOverwritable(type))
				throw new GxException("Cannot overwrite typed object resolver for a known GeneXus parser.");
			DataTypeProvider.RegisterTypedObjectResolver(type, resolver);
		}

		/// <summary>
		/// Resolvers registered for types outside that list come first. A new
		/// CallableTypedObjectResolver is always yielded last, so for listed types it is the only
		/// one.
		/// </summary>
		public IEnumerable<TypedObjectResolver> GetTypedObjectResolvers(ParserType type)
		{
			if (!IsTypedObjectResolverOverwritable(type))
				foreach (TypedObjectResolver resolver in DataTypeProvider.GetTypedObjectResolvers(type))
					yield return resolver;

			yield return new CallableTypedObjectResolver();
		}

		#endregion

		/// <summary>
		/// True for a fixed set of fifteen parser types; all other types give false.
		/// </summary>
		private bool IsTypedObjectResolverOverwritable(ParserType type)
		{
			return type == ParserType.Module
				|| type == ParserType.Procedure
				|| type == ParserType.WebPanel
				|| type == ParserType.WorkWithPlus
				|| type == ParserType.UI
				|| type == ParserType.WidgetPart
				|| type == ParserType.Diagram
				|| type == ParserType.SD
				|| type == ParserType.MobilePanel
				|| type == ParserType.ThemeClass
				|| type == ParserType.Theme
				|| type == ParserType.Image
				|| type == ParserType.BPMDraw
				|| type == ParserType.Web
				|| type == ParserType.Blockchain;
		}
	}
}
