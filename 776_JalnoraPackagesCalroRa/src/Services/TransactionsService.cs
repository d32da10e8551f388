/*
 * Builds an export package of transaction structures from a model by stripping each selected
 * object down to its structural definition and handing the result to the knowledge manager's
 * exporter. ExportStructures creates three per-export caches, then passes GetExportStructures to
 * the exporter. GetExportStructures is a lazy iterator, so all object changes and attribute checks
 * happen while the exporter enumerates it. Attributes are filtered through IsValidAttribute, which
 * combines table references and formula inspection and records each result in the caches. Objects
 * that are kept are moved to the root module, renamed when a name clashes, and have their
 * categories, pattern and apply properties cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomProperties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Services;

using Jalnora.Udm.Framework;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Description;

using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Packages.CalroRa.Services
{
	/// <summary>
	/// Export service for structures; its cache fields are only valid during an ExportStructures
	/// call, which creates them before the export and sets them to null afterwards.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("ABB56744-7318-4b60-AAF1-5188CF7E138F")]
	public class TransactionsService : AbstractService, ITransactionsService
	{
		/// <summary>
		/// Final validity verdict per attribute, keyed by upper-cased name, so names that differ
		/// only in case share one entry.
		/// </summary>
		private Dictionary<string, bool> m_ValidAttributesCache;
		/// <summary>
		/// Results of IsFormulaUDP, keyed by upper-cased attribute name.
		/// </summary>
		private Dictionary<string, bool> m_UdpAttributesCache;
		/// <summary>
		/// Results of IsReferencedByTable, keyed by upper-cased attribute name.
		/// </summary>
		private Dictionary<string, bool> m_ReferencedAttributesCache;

		private static void DeleteKBObjectCategories(KBObject obj)
		{
			// ToList takes a snapshot first, because RemoveCategory changes the collection being
			// enumerated.
			foreach (KBCategory cat in obj.Categories.ToList())
				obj.RemoveCategory(cat);
		}

		private static void SetPartDefault(KBObjectPart part, bool value)
		{
			// Provider data is stored only on parts that implement IApplyDefaultTarget; other
			// parts just get the IsDefault flag.
			if (part is Jalnora.Architecture.Common.Defaults.IApplyDefaultTarget)
			{
				Jalnora.Architecture.Common.Defaults.IApplyDefaultTarget target = (Jalnora.Architecture.Common.Defaults.IApplyDefaultTarget)part;
				foreach (string provider in target.GetProviders())
				{
					// Data for the "gx" provider is kept and data for every other provider is
					// dropped before the part is flagged.
					if (provider != "gx")
						target.RemoveProviderData(provider);
				}
			}

			part.IsDefault = value;
		}

		private static void ResetPatternInstanceProperties(KBObject obj)
		{
			obj.ResetProperty("IsGeneratedObject");
			obj.ResetProperty("InstanceKey");
			obj.ResetProperty("ElementKey");
			obj.ResetProperty("PatternObjectId");
		}

		private static void ResetApplyPatternProperties(KBObject obj)
		{
			// Every property whose name starts with "Apply:" is reset; the names are copied to a
			// list first so resetting cannot disturb the enumeration.
			foreach (string pName in obj.Properties.Where(p => p.Name.StartsWith("Apply:")).Select(p => p.Name).ToList())
				obj.ResetProperty(pName);
		}

		private static void SetParentModule(KBObject obj, Module module, List<string> addedObjectNames)
		{
			if (obj.Module != module)
			{
				string name = obj.Name;
				QualifiedName qName;
				KBObject found;
				int consecutive = 0;
				string uniqueName;
				do
				{
					// Candidate names are tried in order: the plain name, then the qualified name
					// with dots turned into underscores, then that name plus the attempt counter.
					// For example "Customer" in module "Sales" goes "Customer", "Sales_Customer",
					// "Sales_Customer2", "Sales_Customer3" until a free one is found.
					switch (consecutive)
					{
						case 0:
							uniqueName = name;
							break;
						case 1:
							uniqueName = obj.GetSignificantQualifiedNameString().Replace(".", "_");
							break;
						default:
							uniqueName = obj.GetSignificantQualifiedNameString().Replace(".", "_") + consecutive.ToString().Trim();
							break;
					}
					qName = new QualifiedName(module, uniqueName);
					found = module.Model.Objects.Get(obj.Type, qName);
					consecutive++;
				}
				while (found != null || addedObjectNames.IndexOf(uniqueName) >= 0);

				if (obj.Name != uniqueName)
					obj.Name = uniqueName;

				// The chosen name is recorded so that later objects moved in the same export
				// cannot reuse it.
				addedObjectNames.Add(uniqueName);
			}

			obj.Parent = module;
		}

		private void DeleteNonValidAttributesFromTransaction(StructurePart struc, bool allTransactions, List<EntityKey> objKeys)
		{
			foreach (TransactionLevel level in struc.GetLevels())
			{
				// Invalid attributes are gathered first and removed afterwards, because
				// level.Attributes cannot be changed while it is being enumerated.
				List<TransactionAttribute> removeList = new List<TransactionAttribute>();
				foreach (TransactionAttribute att in level.Attributes)
				{
					Attribute a = Attribute.Get(struc.Transaction.Model, att.Name);
					if (!IsValidAttribute(a, allTransactions, objKeys))
						removeList.Add(att);
				}

				foreach (TransactionAttribute att in removeList)
					level.Items.Remove(att);
			}
		}

		private static bool IsValidTransaction(Transaction trn)
		{
			// A transaction with nothing left in its root level after filtering is not exported.
			return trn.Structure.Root.Items.Count > 0;
		}

		private bool IsValidAttribute(Attribute att, bool allTransactions, List<EntityKey> objKeys)
		{
			string upperName = att.Name.ToUpper();

			bool result;
			if (m_ValidAttributesCache.TryGetValue(upperName, out result))
				return result;

			// Checks run in this order: data type, table reference, then UDP formula. When
			// allTransactions is true, passing all three is enough; otherwise the attribute must
			// also be among objKeys and every attribute in its formula must be valid too.
			if (!ValidDataType(att))
				result = false;
			else if (!IsReferencedByTable(att, allTransactions, objKeys))
				result = false;
			else if (IsFormulaUDP(att))
				result = false;
			else if (!allTransactions)
			{
				if (!objKeys.Contains(att.Key))
					result = false;
				else if (att.Formula == null)
					result = true;
				else
				{
					result = true;
					foreach (EntityKey formulaAtt in att.Formula.Attributes)
					{
						Attribute a = KBObject.Get(att.Model, formulaAtt) as Attribute;
						// The self check prevents an attribute from recursing on its own formula
						// reference.
						if (a != att && !IsValidAttribute(a, allTransactions, objKeys))
						{
							result = false;
							break;
						}
					}
				}
			}
			else
				result = true;

			m_ValidAttributesCache.Add(upperName, result);
			return result;
		}

		private static bool ValidDataType(Attribute att)
		{
			return true;
		}

		private bool IsReferencedByTable(Attribute att, bool allTransactions, List<EntityKey> objKeys)
		{
			string upperName = att.Name.ToUpper();

			bool result;
			if (m_ReferencedAttributesCache.TryGetValue(upperName, out result))
				return result;

			// With allTransactions, any table reference counts; otherwise only references from
			// tables whose keys are in objKeys count.
			if (allTransactions)
				result = att.IsReferencedByTable();
			else
			{
				result = false;
				foreach (Udm.Framework.References.EntityReference r in att.GetReferencesTo())
				{
					if (r.From.Type == ObjClass.Table && objKeys.Contains(r.From))
					{
						result = true;
						break;
					}
				}
			}

			m_ReferencedAttributesCache.Add(upperName, result);
			return result;
		}

		private bool IsFormulaUDP(Attribute att)
		{
			string upperName = att.Name.ToUpper();

			bool result;
			if (m_UdpAttributesCache.TryGetValue(upperName, out result))
				return result;

			// An attribute without a formula keeps the default false.
			if (att.Formula != null)
			{
				foreach (Jalnora.Elderen.Common.Objects.Token token in att.Formula)
				{
					// The formula counts as UDP-based if it names an advanced formula, calls a
					// function named UDP in any case, or refers to another attribute whose formula
					// is UDP-based, found through recursion and the cache.
					if (token.TokenId == Architecture.Language.TokensIds.AdvancedFormulaName)
					{
						result = true;
						break;
					}
					else if (token.TokenId == Architecture.Language.TokensIds.Func && token.Text.ToUpper() == "UDP")
					{
						result = true;
						break;
					}
					else if (token.TokenId == Architecture.Language.TokensIds.Att || token.TokenId == Architecture.Language.TokensIds.AttFuncAdvType)
					{
						Attribute nextAtt = Attribute.Get(att.Formula.ParentModel, token.Id);
						if (nextAtt != null && nextAtt.Name.ToUpper() != att.Name.ToUpper() && IsFormulaUDP(nextAtt))
						{
							result = true;
							break;
						}
					}
				}

				// A UDP-based formula on an attribute that is redundant in some table is not
				// treated as UDP, so the attribute can stay.
				if (result)
					result = !IsRedundant(att);
			}
			m_UdpAttributesCache.Add(upperName, result);
			return result;
		}

		private static bool IsRedundant(Attribute att)
		{
			foreach (Udm.Framework.References.EntityReference r in att.GetReferencesTo())
			{
				if (r.From.Type == typeof(Table).GUID)
				{
					Table trn = Table.Get(att.Model, r.From.Id);
					foreach (TableAttribute trnAtt in trn.TableStructure.Attributes)
					{
						// Only internal redundancy counts: a table entry for this attribute
						// flagged redundant but not externally redundant.
						if (trnAtt.Id == att.Id && trnAtt.IsRedundant && !trnAtt.IsExternalRedundant)
							return true;
					}
				}
			}

			return false;
		}

		private static void ResetDomainBasedOn(Attribute att, List<EntityKey> domains)
		{
			Domain dombasedon = att.DomainBasedOn;
			if (dombasedon != null)
			{
				// A based-on domain that is also being exported keeps the link as it is.
				if (domains.Contains(dombasedon.Key)) // Is a valid domain
					return;

				if (dombasedon != null)
				{
					// The domain is not exported, so its type, length, decimals, sign and NLS
					// setting are copied into the attribute before the link is dropped.
					att.Type = dombasedon.Type;
					att.Length = dombasedon.Length;
					att.Decimals = dombasedon.Decimals;
					att.Signed = dombasedon.Signed;

					att.SetPropertyValue("DB_NLS_SUPPORT", dombasedon.GetPropertyValue("DB_NLS_SUPPORT"));
				}

				att.ResetProperty("idBasedOn");
			}
		}

		private static void ResetAttribute(Attribute att, bool setDummyFormula, List<EntityKey> doms)
		{
			// Clears the control, value range, initial value, regex and control-list properties,
			// so the exported attribute keeps only its type and formula.
			att.ResetProperty("ControlType");
			att.ResetProperty("AttValueRange");
			att.ResetProperty("ATT_INITIAL_VALUE");
			att.ResetProperty("AttRegEx");
			att.ResetProperty("ControlItemValues");
			att.ResetProperty("ControlItemDescription");
			att.ResetProperty("ControlWhere");

			ResetDomainBasedOn(att, doms);

			if (att.Formula != null)
			{
				// When setDummyFormula is true or the attribute is redundant, the formula is
				// replaced by NullValue(name); otherwise references to enumerated domains are
				// inlined.
				if (setDummyFormula || IsRedundant(att))
					att.Formula = NullValueFormula(att);
				else
					RemoveDomainsFromFormula(att, doms);
			}
		}

		private static Formula NullValueFormula(Attribute att)
		{
			// Parses the text "NullValue(<attribute name>)" against the attribute with an empty
			// attribute collection.
			return Formula.Parse("NullValue(" + att.Name + ")", att, new AttributeCollection());
		}

		private static void RemoveDomainsFromFormula(Attribute att, List<EntityKey> validDomains)
		{
			string newFormula = "";
			int jumpTokens = 0;
			bool changed = false;

			for (int i = 0; i < att.Formula.Count; i++)
			{
				if (jumpTokens > 0)
				{
					jumpTokens--;
					continue;
				}

				Token t = att.Formula[i];
				// Looks for a domain token followed by a dot and a literal, the form used to
				// reference an enumerated value, and needs two tokens after the current one.
				if (t.TokenId == Architecture.Language.TokensIds.ADomain && i + 2 < att.Formula.Count)
				{
					Token dot = att.Formula[i + 1];
					Token val = att.Formula[i + 2];
					if (dot.TokenId == Architecture.Language.TokensIds.Dot && val.TokenId == Architecture.Language.TokensIds.Literal)
					{
						Domain dom = Domain.Get(att.Model, t.Id);
						if (!validDomains.Contains(dom.DomainKey) && dom.IsEnumerated)
						{
							// The literal is replaced by the value it maps to in the enumeration.
							// Character types are put in double quotes and dates in '#' with '/'
							// turned into '-', so the value "2020/01/31" becomes #2020-01-31#.
							string enumVal = dom.GetEnumValue(val.Text).Value;
							switch (dom.Type)
							{
								case eDBType.CHARACTER:
								case eDBType.VARCHAR:
								case eDBType.LONGVARCHAR:
									enumVal = "\"" + enumVal + "\"";
									break;

								case eDBType.DATE:
								case eDBType.DATETIME:
									enumVal = "#" + enumVal.Replace('/', '-') + "#";
									break;
							}

							newFormula += enumVal;
							// Skips the dot and literal tokens that this value now stands in for.
							jumpTokens = 2;
							changed = true;
						}
					}
				}
				else
					newFormula += t.Text;
			}

			// The formula is reparsed from the rebuilt text only if at least one domain reference
			// was inlined; otherwise it is left untouched.
			if (changed)
				att.Formula = Jalnora.Elderen.Common.Objects.Formula.Parse(newFormula, att, new AttributeCollection());
		}

		public bool ExportStructures(KBModel model, List<EntityKey> objs, string file, ExportOptions options)
		{
			return ExportStructures(model, objs.AsEnumerable<EntityKey>(), file, options);
		}

		public bool ExportStructures(KBModel model, IEnumerable<EntityKey> objs, string file, ExportOptions options)
		{
			// ExportAll ignores the given keys and uses every transaction, domain, attribute and
			// table in the model.
			if (options.ExportAll)
				objs = Transaction.GetKeys(model)
					.Concat(Domain.GetKeys(model))
					.Concat(Attribute.GetKeys(model))
					.Concat(Table.GetKeys(model));

			m_ValidAttributesCache = new Dictionary<string, bool>();
			m_UdpAttributesCache = new Dictionary<string, bool>();
			m_ReferencedAttributesCache = new Dictionary<string, bool>();
			try
			{
				// The three caches must exist while the exporter enumerates the lazy sequence. The
				// finally block sets them to null after the export returns or throws.
				options.OnlyStructuresForTransactions = false;
				return BLServices.KnowledgeManager.Export(model, GetExportStructures(model, objs.ToList<EntityKey>()), file, options);
			}
			finally
			{
				m_ValidAttributesCache = null;
				m_UdpAttributesCache = null;
				m_ReferencedAttributesCache = null;
			}
		}

		private IEnumerable<KBObject> GetExportStructures(KBModel model, List<EntityKey> objs)
		{
			Module root = Module.GetRoot(model);
			List<string> addedObjectNames = new List<string>();


			// Domain keys are collected first because ResetAttribute needs to know every exported
			// domain, including domains listed after the attributes that use them.
			List<EntityKey> domains = new List<EntityKey>();

			foreach (EntityKey k in objs)
			{
				if (k.Type == ObjClass.Domain)
					domains.Add(k);
			}

			foreach(EntityKey k in objs)
			{
				KBObject o = model.Objects.Get(k);
				DeleteKBObjectCategories(o);
				ResetPatternInstanceProperties(o);
				ResetApplyPatternProperties(o);

				bool addObj = true;

				Transaction trn = o as Transaction;
				if (trn != null)
				{
					// Attribute filtering uses allTransactions true, so attributes are judged by
					// any table reference rather than by membership in objs.
					DeleteNonValidAttributesFromTransaction(trn.Structure, true, objs);
					trn.SetPropertyValue("GenerateObject", false);
					addObj = IsValidTransaction(trn);
					if (addObj)
					{
						// The structure part is marked non-default and all other parts default, so
						// the transaction's structure is exported but not its behaviour or forms.
						SetPartDefault(trn.Documentation, true);
						SetPartDefault(trn.Events, true);
						SetPartDefault(trn.Rules, true);
						SetPartDefault(trn.Variables, true);
						SetPartDefault(trn.Help, true);
						SetPartDefault(trn.Structure, false);
						SetPartDefault(trn.WebForm, true);
						SetPartDefault(trn.WinForm, true);

						// Transactions, data views and groups are moved to the root module, which
						// may rename them to avoid clashes.
						if (o.Parent != root)
							SetParentModule(o, root, addedObjectNames);
					}
				}
				else
				{
					DataView dataView = o as DataView;
					if (dataView != null)
					{
						SetPartDefault(dataView.DataViewStructure, false);
						SetPartDefault(dataView.DataViewIndexes, false);
						SetPartDefault(dataView.Documentation, true);

						if (o.Parent != root)
							SetParentModule(o, root, addedObjectNames);
					}
					else
					{
						Group group = o as Group;
						if (group != null)
						{
							SetPartDefault(group.GroupStructure, false);

							if (o.Parent != root)
								SetParentModule(o, root, addedObjectNames);
						}
						else
						{
							Attribute att = o as Attribute;
							if (att != null)
							{
								// Attributes that fail validation are dropped; kept ones are reset
								// with a dummy formula. Objects of other types, such as domains
								// and tables, pass through with only their categories and pattern
								// properties cleared.
								addObj = IsValidAttribute(att, true, objs);
								if (addObj)
									ResetAttribute(att, true, domains);
							}
						}
					}
				}

				if (addObj)
				{
					// Each exported object's full name is written to the output as it is produced.
					CommonServices.Output.AddLine(o.GetFullName());
					yield return o;
				}
			}
		}
	}
}
