/*
 * Supplies code-completion choices for the rules language editor. The public GetChoices trims the
 * typed context, records where its last dot is, and passes it to AddChoices. AddChoices reads the
 * context for three forms: a leading "&" for variables, a "prefix:" form, or member access after a
 * dot. It narrows the requested choice types to match, then calls the per-type GetChoices iterator
 * for each remaining type. Property, method and event types are gathered into one mask and
 * resolved separately by GetPEMChoices, which turns the text before the last dot into a class
 * through the language manager. The model and parser info come from the document first, then from
 * the values given to the constructor, and the model can finally come from the UI services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.TextEditor.RulesLanguage.Resources;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.TextEditor.RulesLanguage
{
	/// <summary>
	/// Subclasses change behaviour by overriding the virtual hooks. The type-specific
	/// GetParserInfo, GetObjectPartTypes and GetMemberStatus overloads let a subclass answer
	/// differently per choice type, while the defaults ignore the type.
	/// </summary>
	public class BaseChoiceManager : IChoiceManager
	{
		#region Private

		protected readonly ILanguageManager m_Manager;
		/// <summary>
		/// The type list used when a caller of GetChoices gives none.
		/// </summary>
		protected readonly ChoiceInfo.ChoiceType[] m_SupportedTypes;
		/// <summary>
		/// Bitwise OR of every supported type. A requested type is offered only if its bit is set
		/// here, whatever the caller asks for.
		/// </summary>
		protected readonly ChoiceInfo.ChoiceType m_SupportedTypesMask;
		/// <summary>
		/// Fallback model used when the document carries none; it may be null.
		/// </summary>
		protected readonly KBModel m_Model;
		/// <summary>
		/// Fallback parser info used when the document carries none; it may be null.
		/// </summary>
		protected readonly ParserInfo m_ParserInfo;
		#endregion
		#region BaseProposalManager 

		/// <summary>
		/// Each shorter constructor chains to the full one, passing null for the missing model or
		/// parser info and ChoiceInfo.AllChoiceTypes when no type list is given.
		/// </summary>
		public BaseChoiceManager(ILanguageManager languageManager) : this(languageManager, null, null, ChoiceInfo.AllChoiceTypes) { }

		public BaseChoiceManager(ILanguageManager languageManager, ChoiceInfo.ChoiceType[] supportedTypes) : this(languageManager, null, null, supportedTypes) { }

		public BaseChoiceManager(ILanguageManager languageManager, KBModel model) : this(languageManager, model, ChoiceInfo.AllChoiceTypes) { }

		public BaseChoiceManager(ILanguageManager languageManager, ParserInfo parserInfo) : this(languageManager, parserInfo, ChoiceInfo.AllChoiceTypes) { }

		public BaseChoiceManager(ILanguageManager languageManager, KBModel model, ChoiceInfo.ChoiceType[] supportedTypes) : this(languageManager, model, null, supportedTypes) { }

		public BaseChoiceManager(ILanguageManager languageManager, ParserInfo parserInfo, ChoiceInfo.ChoiceType[] supportedTypes) : this(languageManager, null, parserInfo, supportedTypes) { }

		public BaseChoiceManager(ILanguageManager languageManager, KBModel model, ParserInfo parserInfo, ChoiceInfo.ChoiceType[] supportedTypes)
		{
			// Only the type list is checked for null; a null language manager, model or parser
			// info is accepted.
			if (supportedTypes == null)
				throw new ArgumentNullException("supportedTypes");
			m_Manager = languageManager;
			m_Model = model;
			m_ParserInfo = parserInfo;
			m_SupportedTypes = supportedTypes;
		    // For example, supportedTypes {Variable, Attribute} gives a mask with both bits set,
		    // so every other type is skipped in AddChoices.
		    foreach (var t in supportedTypes)
				m_SupportedTypesMask |= t;
		}
		#endregion

		public IList<ChoiceInfo> GetChoices(ICodeDocument document, string context)
		{
			// Offers only the types this instance was built to support.
			return GetChoices(document, context, m_SupportedTypes);
		}

		public IList<ChoiceInfo> GetChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType[] types)
		{
			// Stays -1 when the context has no dot, which every later step reads as "plain name,
			// not member access".
			int lstIdxOfPto = -1;
			if (context == null)
				context = string.Empty;
			else
			{
				// Trimming comes before the search so the dot index is relative to the trimmed
				// text: "  Customer.Na" becomes "Customer.Na" with the index at 8.
				context = context.Trim();
				lstIdxOfPto = context.LastIndexOf('.');
			}
			List<ChoiceInfo> choices = new List<ChoiceInfo>();
			AddChoices(document, context, types, choices, lstIdxOfPto);
			// Returns null rather than an empty list when nothing matched, so callers must check
			// for null.
			return choices.Count > 0 ? choices : null;
		}

		public virtual IChoiceImageProvider ChoiceImageProvider
		{
			get { return Jalnora.TextEditor.RulesLanguage.ChoiceImageProvider.Instance; }
		}

		#region protected members

		/// <summary>
		/// The lookup order is the document's model, then the constructor model, then the model of
		/// the parser info, then the current model of the open knowledge base. It returns null only
		/// when none of these exist.
		/// </summary>
		protected KBModel GetModel(ICodeDocument document)
		{
			if (document != null && document.Model != null)
				return document.Model;
			else if (m_Model != null)
				return m_Model;
			else if (GetParserInfo(document) is ParserInfo parserInfo && parserInfo.Model != null)
                return parserInfo.Model;
			else if (UIServices.IsKBAvailable)
				return UIServices.KB.CurrentModel;
			else
				return null;
		}

		/// <summary>
		/// The document's parser info wins over the one given to the constructor. Unlike GetModel,
		/// there is no UI-service fallback.
		/// </summary>
		protected virtual ParserInfo GetParserInfo(ICodeDocument document)
		{
			if (document != null && document.ParserInfo != null)
				return document.ParserInfo;
			else if (m_ParserInfo != null)
				return m_ParserInfo;
			else
				return null;
		}

		/// <summary>
		/// The default ignores the choice type; it exists so overrides can pick parser info per
		/// type.
		/// </summary>
		protected virtual ParserInfo GetParserInfo(ICodeDocument document, ChoiceInfo.ChoiceType type)
		{
			return GetParserInfo(document);
		}

		/// <summary>
		/// Returns false with empty guids when there is no document, which makes the Function and
		/// Rule cases yield nothing.
		/// </summary>
		protected virtual bool GetObjectPartTypes(ICodeDocument document, out Guid objType, out Guid partType)
		{
			if (document != null)
			{
				objType = document.ObjectType;
				partType = document.PartType;
				return true;
			}
			objType = partType = Guid.Empty;
			return false;
		}

		protected virtual bool GetObjectPartTypes(ICodeDocument document, ChoiceInfo.ChoiceType type, out Guid objType, out Guid partType)
		{
			return GetObjectPartTypes(document, out objType, out partType);
		}

		protected virtual MemberStatus GetMemberStatus()
		{
			// By default, both existing members and members still to be built are offered.
			return MemberStatus.Existing | MemberStatus.ToBuild;
		}

		protected virtual MemberStatus GetMemberStatus(ChoiceInfo.ChoiceType type)
		{
			return GetMemberStatus();
		}

		#region Add Choices
		/// <summary>
		/// Fills the choices list in place. Variable or prefixed forms narrow the type list first;
		/// the types that remain are then collected, and member-access types are handled last.
		/// </summary>
		public virtual void AddChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType[] types, List<ChoiceInfo> choices, Int32 lstIdxOfPto)
		{
			Boolean bOnlyVariables = false;
            var pemTypes = ChoiceInfo.ChoiceType.None;

			// The variable-only path applies only when there is no dot, the context starts with
			// "&", and Variable is supported. The loop records any property, method or event types
			// for later and checks whether Variable was requested at all.
			if (lstIdxOfPto == -1 && context.StartsWith("&") && ((m_SupportedTypesMask & ChoiceInfo.ChoiceType.Variable) != 0))
			{
				foreach (ChoiceInfo.ChoiceType excludeType in types)
				{
					if (excludeType == ChoiceInfo.ChoiceType.Property || excludeType == ChoiceInfo.ChoiceType.Method || excludeType == ChoiceInfo.ChoiceType.Event)
					{
						pemTypes |= excludeType;
						continue;
					}
					if (excludeType == ChoiceInfo.ChoiceType.Variable)
					{
						bOnlyVariables = true;
					}
				}
			}
			if (bOnlyVariables)
			{
				// The context still has its "&" here; the Variable case strips it before
				// filtering.
				foreach (ChoiceInfo ci in GetChoices(document, context, ChoiceInfo.ChoiceType.Variable, lstIdxOfPto))
					choices.Add(ci);
				// Narrowing the types to Variable, together with the flag, skips the main type
				// loop below.
				types = new ChoiceInfo.ChoiceType[] { ChoiceInfo.ChoiceType.Variable };
			}

			bool bSpecialObject = false;
			// The prefix path needs no dot, a colon in the context, and at least one prefixable
			// type in the supported mask.
			if (lstIdxOfPto == -1 && context.Contains(":")
				&& ChoiceInfo.PreffixableObjects.Any(p => (p & m_SupportedTypesMask) != 0))
			{
				foreach (ChoiceInfo.ChoiceType excludeType in types)
				{
					if (excludeType == ChoiceInfo.ChoiceType.Property || excludeType == ChoiceInfo.ChoiceType.Method || excludeType == ChoiceInfo.ChoiceType.Event)
					{
						pemTypes |= excludeType;
						continue;
					}
					// bSpecialObject is reassigned for each non-property, non-method and non-event
					// type, so the last such type in the array decides its value.
					bSpecialObject = ChoiceInfo.PreffixableObjects.Contains(excludeType);
				}
			}

			// colonIdx must be above 0 for a prefix, so a leading colon gives an empty prefix. For
			// "DOM:Trans", preffix is "DOM" and the context becomes "Trans".
			int colonIdx = context.IndexOf(':');
			string preffix = colonIdx > 0 ? context.Substring(0, colonIdx) : string.Empty;
			if (bSpecialObject)
			{
				//DOM:Transaction
				//Image:Transaction.Image
				context = context.Substring(colonIdx + 1);
				ChoiceInfo.ChoiceType choiceType;
				if (GetPreffixObjectChoiceType(preffix, out choiceType))
				{
					foreach (ChoiceInfo ci in GetChoices(document, context, choiceType, lstIdxOfPto))
						choices.Add(ci);
					types = new ChoiceInfo.ChoiceType[] { choiceType };
				}
				else
					return;	
			}
			else
			{
				// Image and ThemeClass are offered only through their "image:" and "themeclass:"
				// prefixes, never for a bare name.
				types = types.Where(t => t != ChoiceInfo.ChoiceType.Image && t != ChoiceInfo.ChoiceType.ThemeClass).ToArray();
				if (StringComparer.InvariantCultureIgnoreCase.Equals("in", preffix) || StringComparer.InvariantCultureIgnoreCase.Equals("out", preffix) || StringComparer.InvariantCultureIgnoreCase.Equals("inout", preffix))
				{
					// A parameter-direction prefix is dropped case-insensitively, so "in:&Cust" is
					// matched as "&Cust".
					context = context.Substring(colonIdx + 1);
				}
			}

            // Property, method and event types are only recorded here, not queried. With a dot in
            // the context, the other types reach a per-type GetChoices that yields nothing for
            // them, so only the member block below adds results.
            if (!bOnlyVariables && !bSpecialObject)
            {
                foreach (ChoiceInfo.ChoiceType type in types)
                {
                    if ((m_SupportedTypesMask & type) != 0)
                    {
                        if (type == ChoiceInfo.ChoiceType.Property || type == ChoiceInfo.ChoiceType.Method || type == ChoiceInfo.ChoiceType.Event)
                        {
                            pemTypes |= type;
                            continue;
                        }

                        foreach (ChoiceInfo ci in GetChoices(document, context, type, lstIdxOfPto))
                            choices.Add(ci);
                    }
                }
            }

			#region Remove main types if none are found
			if (lstIdxOfPto == -1)
			{
				// With no dot, a result holding exactly one choice with empty text is cleared. It
				// is replaced by property, method and event choices resolved against an empty
				// class name, if any of those types were requested.
				if (choices.Count == 1 && choices[0].Text == string.Empty)
				{
					choices.Clear();
					if (pemTypes != 0)
					{
						choices.AddRange(GetPEMChoices(document, context, String.Empty, pemTypes));
					}
				}
			}
			else if (pemTypes != 0 && context.Length >= lstIdxOfPto + 1)
			{
				// The context is split at the last dot: "Customer.Na" with index 8 gives
				// classToResolve "Customer" and the filter text "Na".
				string classToResolve = context.Substring(0, lstIdxOfPto);
				context = context.Substring(lstIdxOfPto + 1);
				choices.AddRange(GetPEMChoices(document, classToResolve, context, pemTypes));
			}

			#endregion
		}

		/// <summary>
		/// This is an iterator, so nothing runs until it is enumerated. Without a dot, each type
		/// draws from its own source. Object-class types only set objType in the switch and are
		/// fetched together from the model after it. Types with no case, such as Web, yield
		/// nothing.
		/// </summary>
		public virtual IEnumerable<ChoiceInfo> GetChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType type, Int32 lstIdxOfPto)
		{
			if (lstIdxOfPto == -1)
			{
				KBModel model = GetModel(document);
				var objType = Guid.Empty;
				switch (type)
				{
					#region Case ChoiceInfo.ChoiceType.Attribute:

					case ChoiceInfo.ChoiceType.Attribute:
						{
							foreach (ChoiceInfo ci in ChoiceInfoHelper.GetChoices(ChoiceInfoHelper.GetAttributes(document, model), type, context))
								yield return ci;
							break;
						}
					#endregion 

					#region Case ChoiceInfo.ChoiceType.Domain:

					case ChoiceInfo.ChoiceType.Domain:
						{
							foreach (ChoiceInfo ci in ChoiceInfoHelper.GetChoices(ChoiceInfoHelper.GetEnumDomains(model), type, context))
								yield return ci;
							break;
						}
					#endregion

					#region Case ChoiceInfo.ChoiceType.Variable:

					case ChoiceInfo.ChoiceType.Variable:
						{
							// Removes the leading ampersand so the filter text is compared without
							// it.
							context = context.TrimStart('&');
							foreach (ChoiceInfo ci in ChoiceInfoHelper.GetChoices(ChoiceInfoHelper.GetVariables(document), type, context))
								yield return ci;

							break;
						}
					#endregion

					#region Case ChoiceInfo.ChoiceType.Function:

					case ChoiceInfo.ChoiceType.Function:
						{
							Guid partType;
							// Functions and rules are looked up per object and part type. Without
							// a document, the default override yields no choices.
							if (!GetObjectPartTypes(document, type, out objType, out partType))
								yield break;
							else
							{
								foreach (ChoiceInfo ci in ChoiceInfoHelper.GetChoices(m_Manager.GetFunctions(objType, partType, GetMemberStatus(type)), type, context))
									yield return ci;
							}
							break;
						}
					#endregion

					#region Case ChoiceInfo.ChoiceType.Rule:

					case ChoiceInfo.ChoiceType.Rule:
						{
							Guid partType;
							if (!GetObjectPartTypes(document, type, out objType, out partType))
								yield break;
							else
							{
								foreach (ChoiceInfo ci in ChoiceInfoHelper.GetChoices(m_Manager.GetRules(objType, partType, GetMemberStatus(type)), type, context))
									yield return ci;
							}
							break;
						}
					#endregion

					#region Case ChoiceInfo.ChoiceType.DataSelector:

					case ChoiceInfo.ChoiceType.DataSelector:
						objType = ObjClass.DataSelector;
						break;
					#endregion

					#region Case ChoiceInfo.ChoiceType.Procedure:

					case ChoiceInfo.ChoiceType.Procedure:
						objType = ObjClass.Procedure;
						break;
					#endregion

					#region Case ChoiceInfo.ChoiceType.SDT:

					case ChoiceInfo.ChoiceType.SDT:
						objType = ObjClass.SDT;
						break;
					#endregion

					#region Case ChoiceInfo.ChoiceType.Transaction:

					case ChoiceInfo.ChoiceType.Transaction:
						objType = ObjClass.Transaction;
						break;
					#endregion

					#region Case ChoiceInfo.ChoiceType.WebPanel:

					case ChoiceInfo.ChoiceType.WebPanel:
						objType = ObjClass.WebPanel;
						break;
					#endregion

					#region Case ChoiceInfo.ChoiceType.WorkPanel:

					case ChoiceInfo.ChoiceType.WorkPanel:
						objType = ObjClass.WorkPanel;
						break;
					#endregion

					#region Case ChoiceInfo.ChoiceType.Query

					case ChoiceInfo.ChoiceType.Query:
						objType = ObjClass.Query;
						break;
					#endregion

					#region Case ChoiceInfo.ChoiceType.Control

					case ChoiceInfo.ChoiceType.Control:
						{
							foreach (ChoiceInfo ci in ChoiceInfoHelper.GetChoices(ChoiceInfoHelper.GetControls(document), type, context))
								yield return ci;
							break;
						}
					#endregion

					#region Case ChoiceInfo.ChoiceType.DataProvider

					case ChoiceInfo.ChoiceType.DataProvider:
						objType = ObjClass.DataProvider;
						break;
					#endregion

					#region Case ChoiceInfo.ChoiceType.Namespace
					case ChoiceInfo.ChoiceType.Namespace:
						{
							// Only the Namespace case skips a null model; the other cases pass the
							// model on even when GetModel returned null.
							if (model != null)
								foreach (ChoiceInfo ci in ChoiceInfoHelper.GetChoices(m_Manager.GetNamespaces(model), type, context))
									yield return ci;
							break;
						}
					#endregion

					#region Case ChoiceInfo.ChoiceType.ExternalObject

					case ChoiceInfo.ChoiceType.ExternalObject:
						objType = ObjClass.ExternalObject;
						break;
					#endregion

					#region Case ChoiceInfo.ChoiceType.WorkWithDevices 

					case ChoiceInfo.ChoiceType.WorkWithDevices:
						objType = ObjClass.WorkWithDevices;
						break;
					#endregion

					#region Case ChoiceInfo.ChoiceType.Dashboard

					case ChoiceInfo.ChoiceType.Dashboard:
						objType = ObjClass.Dashboard;
						break;
					#endregion
					#region Case ChoiceInfo.ChoiceType.SDPanel

					case ChoiceInfo.ChoiceType.SDPanel:
						objType = ObjClass.SDPanel;
						break;
					#endregion
					#region Case ChoiceInfo.ChoiceType.OfflineDatabase

					case ChoiceInfo.ChoiceType.OfflineDatabase:
						objType = ObjClass.OfflineDatabase;
						break;
					#endregion
					case ChoiceInfo.ChoiceType.Image:
						objType = ObjClass.Image;
						break;

					case ChoiceInfo.ChoiceType.ThemeClass:
						objType = ObjClass.ThemeClass;
						break;
					case ChoiceInfo.ChoiceType.Module:
						objType = Architecture.Common.KBObjectClasses.Module;
						break;
				}
				// Cases that yield directly leave objType empty, so their results are not fetched
				// a second time here.
				if (objType != Guid.Empty)
				{
					foreach (ChoiceInfo ci in ChoiceInfoHelper.GetChoices(ChoiceInfoHelper.GetKBObjects(model, objType), type, context))
						yield return ci;
				}
			}
			else if (context.Length >= lstIdxOfPto + 1)
			{
				// With a dot, only property, method and event types produce choices; every other
				// type falls through the switch with nothing.
				switch (type)
				{

					case ChoiceInfo.ChoiceType.Property:
					case ChoiceInfo.ChoiceType.Method:
					case ChoiceInfo.ChoiceType.Event:
						{
							string classToResolve = context.Substring(0, lstIdxOfPto);
							context = context.Substring(lstIdxOfPto + 1);

							foreach (ChoiceInfo ci in GetPEMChoices(document, classToResolve, context, type))
								yield return ci;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Yields nothing when no parser info is available for the mask, or when ResolveClass
		/// throws. Any exception is swallowed so completion still returns quietly.
		/// </summary>
		protected virtual IEnumerable<ChoiceInfo> GetPEMChoices(ICodeDocument document, string classToResolve, string context, ChoiceInfo.ChoiceType pemTypeMask)
		{
			ParserInfo parserInfo = GetParserInfo(document, pemTypeMask);
			if (parserInfo == null)
				yield break;
			ITypedObjectInfo ctx = null;
			try
			{
				ctx = m_Manager.ResolveClass(parserInfo, classToResolve);
			}
			catch (Exception)
			{
				ctx = null;
			}
			if (ctx != null)
			{
				// The mask can combine several of property, method and event, for example both
				// bits when AddChoices deferred both.
				foreach (ChoiceInfo ci in ChoiceInfoHelper.GetPropMethEvents(ctx, context, pemTypeMask))
					yield return ci;
			}
		}
		/// <summary>
		/// Gets the preffix object choice type, based on the source code syntax. (e.g. having the code "Dom:Transaction", this method is called
		/// with preffix = "Dom"). 
		/// </summary>
		/// <param name="preffix">The preffix, from the source code</param>
		/// <param name="choiceType">Type of the choice.</param>
		/// <returns>
		///   <c>true</c> if the preffix is recognized; otherwise, <c>false</c>.
		/// </returns>
        protected virtual Boolean GetPreffixObjectChoiceType(string preffix, out ChoiceInfo.ChoiceType choiceType)
		{
			// Matching is case-insensitive, so "Image", "IMAGE" and "image" all map to
			// ChoiceType.Image.
			if (string.Equals(preffix, "dom", StringComparison.InvariantCultureIgnoreCase))
			{
				choiceType = ChoiceInfo.ChoiceType.Domain;
				return true;
			}
			if (string.Equals(preffix, "themeclass", StringComparison.InvariantCultureIgnoreCase))
			{
				choiceType = ChoiceInfo.ChoiceType.ThemeClass;
				return true;
			}
			if (string.Equals(preffix, "image", StringComparison.InvariantCultureIgnoreCase))
			{
				choiceType = ChoiceInfo.ChoiceType.Image;
				return true;
			}
			// Any other prefix yields None and false, which makes AddChoices stop after what it
			// has already added.
			choiceType = ChoiceInfo.ChoiceType.None;
			return false;
		}
		#endregion

		#endregion
		#region Other Members

        /// <summary>
        /// A static cache shared by every instance, built on the first read of MapGuidToChoiceInfo.
        /// </summary>
        private static Dictionary<Guid, ChoiceInfo.ChoiceType> m_MapGuidToChoiceInfo;
		private static Dictionary<Guid, ChoiceInfo.ChoiceType> MapGuidToChoiceInfo
		{
			get
			{
				if (m_MapGuidToChoiceInfo == null)
				{
					m_MapGuidToChoiceInfo = new Dictionary<Guid, ChoiceInfo.ChoiceType>();
					m_MapGuidToChoiceInfo.Add(ObjClass.Attribute, ChoiceInfo.ChoiceType.Attribute);
					m_MapGuidToChoiceInfo.Add(ObjClass.Dashboard, ChoiceInfo.ChoiceType.Dashboard);
					m_MapGuidToChoiceInfo.Add(ObjClass.DataProvider, ChoiceInfo.ChoiceType.DataProvider);
					m_MapGuidToChoiceInfo.Add(ObjClass.DataSelector, ChoiceInfo.ChoiceType.DataSelector);
					m_MapGuidToChoiceInfo.Add(ObjClass.Domain, ChoiceInfo.ChoiceType.Domain);
					m_MapGuidToChoiceInfo.Add(ObjClass.ExternalObject, ChoiceInfo.ChoiceType.ExternalObject);
					m_MapGuidToChoiceInfo.Add(ObjClass.Image, ChoiceInfo.ChoiceType.Image);
					m_MapGuidToChoiceInfo.Add(ObjClass.OfflineDatabase, ChoiceInfo.ChoiceType.OfflineDatabase);
					m_MapGuidToChoiceInfo.Add(ObjClass.Procedure, ChoiceInfo.ChoiceType.Procedure);
					m_MapGuidToChoiceInfo.Add(ObjClass.SDPanel, ChoiceInfo.ChoiceType.SDPanel);
					m_MapGuidToChoiceInfo.Add(ObjClass.SDT, ChoiceInfo.ChoiceType.SDT);
					m_MapGuidToChoiceInfo.Add(ObjClass.Transaction, ChoiceInfo.ChoiceType.Transaction);
					m_MapGuidToChoiceInfo.Add(ObjClass.WebPanel, ChoiceInfo.ChoiceType.WebPanel);
					m_MapGuidToChoiceInfo.Add(ObjClass.WorkPanel, ChoiceInfo.ChoiceType.WorkPanel);
					m_MapGuidToChoiceInfo.Add(ObjClass.WorkWithDevices, ChoiceInfo.ChoiceType.WorkWithDevices);
					m_MapGuidToChoiceInfo.Add(Architecture.Common.KBObjectClasses.Module, ChoiceInfo.ChoiceType.Module);
					// This entry maps a literal class id to ChoiceType.Web; it has no matching
					// case in the per-type GetChoices.
					m_MapGuidToChoiceInfo.Add(new Guid("{B762C6A6-33C2-44fb-8812-9D729E0FD05A}"), ChoiceInfo.ChoiceType.Web);
				}
				return m_MapGuidToChoiceInfo;
			}
		}

		/// <summary>
		/// Maps an object class guid to its choice type, returning None for any guid not in the
		/// table.
		/// </summary>
		public ChoiceInfo.ChoiceType GetChoiceTypeFromGuid(Guid guid)
		{
			if (MapGuidToChoiceInfo.ContainsKey(guid))
				return MapGuidToChoiceInfo[guid];
			else
				return ChoiceInfo.ChoiceType.None;
		}

		#endregion
	}
}
