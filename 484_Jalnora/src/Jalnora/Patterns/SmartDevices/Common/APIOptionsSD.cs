/*
 * Turns action definitions held as XML elements into event source text, then strips the action
 * attributes and child nodes from those elements so the XML no longer carries them.
 * WriteActionContext bundles the settings a write pass needs and lazily builds a cache from
 * variable keys to the objects their custom types point at. ConvertActionToCodeBefore drives the
 * conversion: it calls WriteActionToCode once per element, which recurses into nested actions and
 * reads parameters through GetParameters and CheckIfVariable. ReplaceObsoleteCodeSD separately
 * rewrites older action call spellings inside existing event source text.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Structures;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parser.Helpers;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.SmartDevices.Common
{
	/// <summary>
	/// Maps each object or collection variable to the object its custom type resolves to. Keys are
	/// "&amp;" plus the lowercased name, so lookups must include the leading "&amp;".
	/// </summary>
	internal class VariablesTypeCache
	{
		public void LoadVariables(ParserInfo info)
		{
			foreach (Variable v in VariablesHelper.GetVariables(info))
			{
				// Only object and collection variables carry a custom type that can point at
				// another object; every other variable is skipped.
				if ((v.Type == eDBType.OBJECT || v.Type == eDBType.COLLECTION))
				{
					AttCustomType type = PropertyAccessor.GetValue(v, "ATTCUSTOMTYPE") as AttCustomType;
					if (type != null)
					{
						Jalnora.Udm.Framework.EntityKey key = AttCustomType.GetEntityKey(v.Model, type);
						if (key != null)
						{
							KBObject kbObj = KBObject.Get(v.Model, key);
							// Variables whose type, key or object cannot be resolved are simply
							// left out, so a later lookup returns null for them.
							if (kbObj != null)
								m_VariablesObj.Add("&"+v.Name.ToLower(), kbObj);
						}
					}
				}
			}
		}

		/// <summary>
		/// The lookup name is lowercased, so "&amp;Customer" and "&amp;customer" find the same
		/// entry; an unknown name returns null rather than throwing.
		/// </summary>
		public KBObject GetVariableObj(string varName)
		{
			KBObject res;
			if (m_VariablesObj.TryGetValue(varName.ToLower(), out res))
				return res;
			return null;
		}
		IDictionary<string, Jalnora.Architecture.Common.Objects.KBObject> m_VariablesObj = new Dictionary<string, Jalnora.Architecture.Common.Objects.KBObject>();
	}
	/// <summary>
	/// State shared by one action-writing pass; the fields are public and are set by the
	/// constructors or by callers.
	/// </summary>
	public class WriteActionContext 
	{
		public bool IsWWD;
		public ParserInfo ParserInfo;
		public KBModel Model;
		public System.Collections.Generic.HashSet<string> UsedVariables;
		public string TargetPlatform;
		public ActionType ActionType;
		VariablesTypeCache m_VariablesTypeCache;

		/// <summary>
		/// -1 means "not computed yet"; 0 is the value used when no static translation language
		/// applies.
		/// </summary>
		int m_LanguageId = -1;

		/// <summary>
		/// This constructor leaves ParserInfo null, so GetVariableObj on such a context always
		/// returns null.
		/// </summary>
		internal WriteActionContext(bool isWWD, Architecture.Common.Objects.KBModel model, System.Collections.Generic.HashSet<string> usedVariables, string targetPlatform)
		{
			this.IsWWD = isWWD;
			this.Model = model;
			this.UsedVariables = usedVariables;
			this.TargetPlatform = targetPlatform;
			this.ActionType = ActionType.Normal;
		}

		public WriteActionContext(bool isWWD, ParserInfo info, HashSet<string> usedVariables, string targetPlatform)
		{
			this.IsWWD = isWWD;
			this.ParserInfo = info;
			this.Model = info.Model;
			this.UsedVariables = usedVariables;
			this.TargetPlatform = targetPlatform;
			this.ActionType = ActionType.Normal;
		}

		/// <summary>
		/// Computed on first read and then cached. Example: TranslationType "Static" with a
		/// language reference whose key Id is 5 gives 5; any other translation type or a missing
		/// reference gives 0.
		/// </summary>
		public int LanguageId
		{
			get
			{
				if (m_LanguageId == -1)
				{
					m_LanguageId = 0;
					if (Model.GetPropertyValue<string>("TranslationType") == "Static")
					{
						LanguageReference langRef = Model.GetPropertyValue<LanguageReference>("idTRANSLATE_TO_LANGUAGE");
						if (langRef != null && langRef.ObjKey != null)
							m_LanguageId = langRef.ObjKey.Id;
					}
				}
				return m_LanguageId;
			}
		}
		/// <summary>
		/// The cache is built on the first call only; if ParserInfo is null at that moment the
		/// cache stays empty for the life of this context.
		/// </summary>
		public KBObject GetVariableObj(string varName)
		{
			if (m_VariablesTypeCache == null)
			{
				m_VariablesTypeCache = new VariablesTypeCache();
				if (ParserInfo != null)
					m_VariablesTypeCache.LoadVariables(ParserInfo);
			}
			return m_VariablesTypeCache.GetVariableObj(varName);
		}
	}

	public class ActionVersionAdapter
	{


		#region constantStrings
		public const string ACTION_CALL = "call";
		public const string ACTION_NAME = "name";
		public const string ACTION_TYPE = "actionType";
		public const string ITEM_DATA = "Data";
		public const string ACTION_BC_MODE = "bcMode";
		const string ACTION_BC_BATCH = "bcBatch";
		const string ACTION_BC_APPLY_UPDATE_TO = "bcApplyUpdateTo";
		public const string ACTION_INSTANCE_COMPONENT = "instanceComponent";
		const string ACTION_WW_DETAIL_MODE = "wwDetailMode";
		const string ITEM_LOW_CARDINALITY = "LowCardinality";
		public const string ACTION_EXO_METHOD = "exoMethod";
		public const string ACTION_PARAMETERS = "parameters";
		public const string ACTION_COMPONENTS = "components";
		const string ACTION_COMPONENTS_ACTION = ACTION_COMPONENTS + "/action";
		public const string ITEM_PARAMETERS = "Parameters";
		public const string ITEM_ITEM = "Item";

		public const string PANEL_ACTIONS = "actions";
		public const string ACTIONS_ACTION = "action";

		public const string ACTION_PARAMETER = "parameter";
		public const string ACTION_PARAMETER_NAME = "name";
		public const string ACTION_PARAMETER_VALUE = "value";

		public const string ACTION_BC_MODE_INSERT = "Insert";
		public const string ACTION_BC_MODE_UPDATE = "Update";
		public const string ACTION_BC_MODE_DELETE = "Delete";
		public const string ACTION_BC_MODE_VIEW = "View";
		public const string ACTION_WW_DETAIL_MODE_EDIT = "Edit";

		const string ITEM_NAME = "Name";
		const string INSTANCE_LEVEL_NAME = "/instance/level/@name";
		#endregion
		/// <summary>
		/// For each action element, writes its generated code as one Event block into
		/// actionCodeList, keyed by the element's name attribute. isWWD selects which attribute and
		/// child names are read.
		/// </summary>
		public static void ConvertActionToCodeBefore(PatternBaseData instance, XmlNodeList actionsList, IList<string> actionCodeList, VariablesPart varPart, bool isWWD)
		{
			foreach (XmlElement actionElement in actionsList)
			{
				System.Text.StringBuilder generatedCode = new System.Text.StringBuilder();
				WriteActionToCode(instance, actionElement, generatedCode, varPart, isWWD);

				if (generatedCode.Length > 0)
				{
					string actionName = actionElement.GetAttribute(isWWD ? ACTION_NAME : ITEM_NAME);
					if (!string.IsNullOrEmpty(actionName))
					{
						// Nested actions are wrapped in a Composite block and indented one more
						// level by doubling every tab. Example: "\tFoo()\r\n" becomes
						// "\tComposite\r\n\t\tFoo()\r\n\tEndComposite\r\n".
						if (actionElement.SelectNodes(isWWD ? ACTION_COMPONENTS_ACTION : ITEM_ITEM).Count > 0)
						{
							generatedCode.Replace("\t", "\t\t");
							generatedCode.Insert(0, "\tComposite\r\n");
							generatedCode.Append("\tEndComposite\r\n");
						}

						actionCodeList.Add(String.Format("Event '{0}'\r\n{1}EndEvent", actionName, generatedCode));
					}
				}


				// Cleanup runs for every element, even when no code was generated or the element
				// has no name, so the converted attributes are always stripped.
				List<XmlAttribute> attrsToRemove = new List<XmlAttribute>();
				List<string> attrNames = new List<string> {
				ACTION_CALL,
				ITEM_DATA,
				ACTION_BC_MODE,
				ACTION_BC_BATCH,
				ACTION_BC_APPLY_UPDATE_TO,
				ACTION_INSTANCE_COMPONENT,
				ACTION_WW_DETAIL_MODE,
				ITEM_LOW_CARDINALITY,
				ACTION_EXO_METHOD
			};
				// Attributes are collected first and removed afterwards, because removing from a
				// collection while enumerating it breaks the enumeration.
				foreach (XmlAttribute attr in actionElement.Attributes)
				{
					if (attrNames.Contains(attr.Name))
						attrsToRemove.Add(attr);
				}
				foreach (XmlAttribute attrToRemove in attrsToRemove)
				{
					actionElement.Attributes.Remove(attrToRemove);
				}

				//remove parameters and components nodes
				List<XmlNode> nodesToRemove = new List<XmlNode>();
				// Removes the parameter and nested-action children; this must follow
				// WriteActionToCode, which reads them.
				foreach (XmlNode childNode in actionElement.ChildNodes)
				{
					if (isWWD ?
						childNode.Name == ACTION_PARAMETERS || childNode.Name == ACTION_COMPONENTS :
						childNode.Name == ITEM_PARAMETERS || childNode.Name == ITEM_ITEM)
					{
						nodesToRemove.Add(childNode);
					}
				}

				foreach (XmlNode nodeToRemove in nodesToRemove)
				{
					actionElement.RemoveChild(nodeToRemove);
				}
			}
		}

		/// <summary>
		/// Checks run in order. A bare name of a known variable gains "&amp;"; a known attribute
		/// name or a constant passes through unchanged; anything else is quoted. Example: variable
		/// "Customer" gives "&amp;Customer", unknown text abc gives "'abc'".
		/// </summary>
		static string CheckIfVariable(string val, VariablesPart variables)
		{
			if (val.Length > 0 && val[0] != '&' && variables.GetVariable(val) != null)
				return "&" + val;
			if (Jalnora.Elderen.Common.Objects.Attribute.Get (variables.Model, val) != null)
				return val;
			if (ActionSerializationHelper.IsConstantValue(val))
				return val;
			return String.Format("'{0}'", val);
		}

		/// <summary>
		/// Appends one line per action, then recurses into nested actions. The call string is a
		/// composite key; the object is resolved by name under CompactNavigation, otherwise the
		/// name must parse as an integer id.
		/// </summary>
		static void WriteActionToCode(PatternBaseData instance, XmlElement actionElement, System.Text.StringBuilder actionCode, VariablesPart variables, bool isWWD)
		{
			string callStr = actionElement.GetAttribute(isWWD ? ACTION_CALL : ITEM_DATA);
			Guid objType;
			string objName;
			if (!string.IsNullOrEmpty(callStr) && KBObjectReferenceConverter.GetObjectInfoFromCompositeKey(callStr, out objType, out objName))
			{
				int objId;
				KBObject obj = null;
				if (instance.SerializationFormat == SerializationFormat.CompactNavigation)
					obj = KBObject.ResolveName(instance.Object.Module, objType, objName);
				else if (int.TryParse(objName, out objId))
					obj = KBObject.Get(instance.Model, new Jalnora.Udm.Framework.EntityKey(objType, objId));
				if (obj != null)
				{
					// Transactions: instanceRef (the detail panel to open) is built unless the
					// mode is a non-View batch operation, which works on the variable directly.
					if (objType == ObjClass.Transaction)
					{
						string bcMode = actionElement.GetAttribute(ACTION_BC_MODE);
						bool batchMode;
						if (!Boolean.TryParse(actionElement.GetAttribute(ACTION_BC_BATCH), out batchMode))
							batchMode = false;

						string instanceRef = null;
						if (String.IsNullOrEmpty(bcMode) ||
							bcMode == ACTION_BC_MODE_VIEW ||
							!batchMode)
						{
							string levelName = null;
							string instanceName;
							// Example: for object "Customer" with no WorkWithDevices instance, the
							// reference is "WorkWithDevicesCustomer.Customer.Detail", because the
							// level name falls back to the object name.
							if (isWWD && instance.ParentObject == obj)
							{
								instanceName = instance.Name;

								XmlNode levelNode = actionElement.SelectSingleNode(INSTANCE_LEVEL_NAME);
								if (levelNode != null)
									levelName = levelNode.Value;
							}
							else
							{
								PatternInstance bcSDInstance = PatternInstance.Get(obj, ObjClass.WorkWithDevices);
								if (bcSDInstance == null)
									instanceName = "WorkWithDevices" + obj.Name;
								else
								{
									instanceName = bcSDInstance.Name;
									levelName = SafeConvertionInfo.GetFirstLevelName(bcSDInstance);
								}
							}

							instanceRef = String.Format("{0}.{1}.Detail", instanceName, levelName ?? obj.Name);

						}

						bool varsSolved = false;
						// Insert assigns every parameter to the "&" variable named after the
						// transaction, then either saves it (batch) or opens the insert panel.
						if (bcMode == ACTION_BC_MODE_INSERT)
						{
							foreach (KeyValuePair<string, string> param in GetParameters(actionElement, variables, isWWD))
							{
								actionCode.AppendFormat("\t&{0}.{1}={2}\r\n", obj.Name, param.Key, param.Value);
							}
							if (batchMode)
							{
								actionCode.AppendFormat("\t&{0}.Save()\r\n", obj.Name);
							}
							else
							{
								actionCode.AppendFormat("\t{0}.Insert(&{1})\r\n", instanceRef, obj.Name);
							}
							varsSolved = true;
						}
						else
						{
							// Parameters are keyed in lowercase so primary-key matching ignores
							// case. Each matched key is removed, leaving only non-key parameters;
							// a key with no parameter falls back to the attribute name. Example:
							// key CustomerId with parameters customerid=&Id and name='x' gives
							// "&Id", leaving only name.
							IDictionary<string, string> parameters = new Dictionary<string, string>();
							foreach (KeyValuePair<string, string> param in GetParameters(actionElement, variables, isWWD))
							{
								parameters[param.Key.ToLower()] = param.Value;
							}
							List<string> keyParameters = new List<string>();
							foreach (TransactionAttribute key in ((Transaction)obj).Structure.Root.PrimaryKey)
							{
								string keyLower = key.Name.ToLower();
								if (parameters.ContainsKey(keyLower))
								{
									keyParameters.Add(parameters[keyLower]);
									parameters.Remove(keyLower);
								}
								else
									keyParameters.Add(key.Name);

							}
							string keyParameterStr = string.Join(",", keyParameters);

							if (String.IsNullOrEmpty(bcMode) || bcMode == ACTION_BC_MODE_VIEW)
							{
								actionCode.AppendFormat("\t{0}({1})\r\n", instanceRef, keyParameterStr);
							}
							else
							{
								if (batchMode)
								{
									actionCode.AppendFormat("\t&{0}.Load({1})\r\n", obj.Name, keyParameterStr);

									// GetParameters is enumerated again to keep the original
									// casing of names; only non-key parameters left in the
									// dictionary are assigned.
									foreach (KeyValuePair<string, string> param in GetParameters(actionElement, variables, isWWD))
									{
										if(parameters.ContainsKey(param.Key.ToLower()))
											actionCode.AppendFormat("\t&{0}.{1}={2}\r\n", obj.Name, param.Key, param.Value);
									}
									// Delete mode calls Delete(); any other non-View mode calls
									// Save().
									actionCode.AppendFormat("\t&{0}.{1}()\r\n", obj.Name, bcMode == ACTION_BC_MODE_DELETE ? ACTION_BC_MODE_DELETE : "Save");
									varsSolved = true;
								}
								else
								{
									
									actionCode.AppendFormat("\t{0}.{1}({2})\r\n", instanceRef,
									    bcMode == ACTION_BC_MODE_DELETE ? ACTION_BC_MODE_DELETE : ACTION_BC_MODE_UPDATE, keyParameterStr);
								}
							}
						}
						// The generated code uses a variable named after the transaction, so one
						// typed as that object is added when it does not exist yet.
						if (varsSolved && variables.GetVariable(obj.Name) == null)
						{
							Variable v = new Variable(obj.Name, variables);
							variables.Variables.Add(v);
							v.SilentSetPropertyValue("ATTCUSTOMTYPE", AttCustomType.CreateFromObject(obj, eDBType.OBJECT));
						}
					}
					else
					{
						// Other object types receive the parameter values positionally; objects
						// that are neither WorkWithDevices nor ExternalObject get a plain call
						// with these arguments.
						List<string> parms = new List<string>();
						foreach (KeyValuePair<string, string> param in GetParameters(actionElement, variables, isWWD))
						{
							parms.Add(param.Value);
						}

						string methodArgs = string.Join(",", parms);

						if (objType == ObjClass.WorkWithDevices)
						{
							// Without an explicit component, the first panel of the instance is
							// used; null becomes empty so the string operations below do not fail.
							string instanceComponent = actionElement.GetAttribute(ACTION_INSTANCE_COMPONENT);
							PatternInstance bcSD = obj as PatternInstance;
							if (string.IsNullOrEmpty(instanceComponent) && bcSD != null)
							{
								instanceComponent = SafeConvertionInfo.GetFirstPanel(bcSD);
							}
							if (instanceComponent == null)
								instanceComponent = string.Empty;

							string editStr = string.Empty;
							// Edit mode on a ".detail" component: an instance bound to an object
							// gets ".Update" appended to the component, otherwise ".Edit" is
							// placed between component and arguments.
							if(actionElement.GetAttribute(ACTION_WW_DETAIL_MODE) == ACTION_WW_DETAIL_MODE_EDIT && 
								instanceComponent.ToLower().EndsWith(".detail"))
							{
								if(bcSD != null && bcSD.KBObject != null) //BC instance
								{
									instanceComponent += ".Update";
								}
								else
									editStr = ".Edit";
							}

							string[] panelComponents = instanceComponent.Split('.');

							IList<string> keyParameters = new List<string>();
							// Key parameter names come from the matching level's full key when
							// calling an Update component of the instance being converted,
							// otherwise from the helper.
							if (bcSD == instance.Object)
							{
								if (instanceComponent.EndsWith(".Update") && panelComponents.Length > 0)
								{
									var level = SmartDevicesHelper.GetMatchingBCLevel(bcSD, panelComponents[0]);
									foreach (TransactionAttribute key in level.FullLevelKey)
										keyParameters.Add(key.Attribute.Name);
								}
							}
							else
							{
								SafeConvertionInfo.GetParameterNames(bcSD, panelComponents, keyParameters);
							}

							// Missing trailing arguments are filled by position with key names.
							// Example: parms ["&A"] and keys [K1,K2] give "&A,K2".
							if (keyParameters.Count > parms.Count)
							{
								for (int i = parms.Count; i < keyParameters.Count; i++)
								{
									parms.Add(keyParameters[i]);
								}
								methodArgs = string.Join(",", parms); 
							}
							
							actionCode.AppendFormat("\t{0}.{1}{2}({3})\r\n", obj.Name, instanceComponent, editStr, methodArgs);
						}
						else if (objType == ObjClass.ExternalObject)
						{
							// The method name is cut at the first "("; if there is no "(" after
							// the first character, no line is written.
							string exoMethodName = actionElement.GetAttribute(ACTION_EXO_METHOD);
							int parentheses = exoMethodName.IndexOf('(');
							if (parentheses > 0)
							{
								exoMethodName = exoMethodName.Substring(0, parentheses);
								actionCode.AppendFormat("\t{0}.{1}({2})\r\n", obj.Name, exoMethodName, methodArgs);
							}
						}
						else
							actionCode.AppendFormat("\t{0}({1})\r\n", obj.Name, methodArgs);
					}
				}
			}
			// Nested actions are written into the same builder after the parent's line, so their
			// order follows the XML.
			foreach (XmlElement item in actionElement.SelectNodes(isWWD ? ACTION_COMPONENTS_ACTION : ITEM_ITEM))
			{
				WriteActionToCode(instance, item, actionCode, variables, isWWD);
			}
		}

		/// <summary>
		/// Lazy: each enumeration re-reads the XML and reruns CheckIfVariable on every value.
		/// </summary>
		static IEnumerable<KeyValuePair<string, string>> GetParameters(XmlElement actionElement, VariablesPart variables, bool isWWD)
		{
			foreach (XmlElement parm in actionElement.SelectNodes(string.Format("{0}/{1}", isWWD ? ACTION_PARAMETERS : ITEM_PARAMETERS, ACTION_PARAMETER)))
			{
				var parmName = parm.GetAttribute(ACTION_PARAMETER_NAME);
				var val = parm.GetAttribute(ACTION_PARAMETER_VALUE);
				yield return new KeyValuePair<string, string>(parmName, CheckIfVariable(val, variables));
			}
		}

		/// <summary>
		/// Case-insensitive replacement; the search resumes after the inserted text, so a
		/// replacement that contains the searched text is not matched again.
		/// </summary>
		static void ReplaceCode(ref string code, string before, string after)
		{
			int pos = code.IndexOf(before, System.StringComparison.InvariantCultureIgnoreCase);
			while (pos > 0)
			{
				int afterPos = pos + before.Length;
				// A match that ends the string is replaced without appending a tail.
				if (afterPos >= code.Length)
				{
					code = code.Substring(0, pos) + after;
					return;
				}

				code = code.Substring(0, pos) + after + code.Substring(afterPos);
				pos = code.IndexOf(before, pos + after.Length, System.StringComparison.InvariantCultureIgnoreCase);
			}
		}
		/// <summary>
		/// Tries the most qualified spelling first so its prefix is consumed. Example:
		/// "SDActions.Refresh()" becomes "refresh" on the second pass; otherwise the third pass
		/// would leave "SDrefresh".
		/// </summary>
		static void ReplaceCodeSD(ref string code, string before, string after)
		{
			ReplaceCode(ref code, "GeneXus.SD." + before, after);
			ReplaceCode(ref code, "SD" + before, after);
			ReplaceCode(ref code, before, after);
		}
		/// <summary>
		/// Old action calls become keywords or navigation calls; the show, hide, expand and
		/// collapse calls get the fully qualified name, the Target* queries a shorter one.
		/// </summary>
		public static void ReplaceObsoleteCodeSD(ref string eventCode)
		{
			ReplaceCodeSD(ref eventCode, "Actions.Refresh()", "refresh");
			ReplaceCodeSD(ref eventCode, "Actions.Return()", "return");

			ReplaceCodeSD(ref eventCode, "Actions.ShowTarget(", "GeneXus.Common.UI.Navigation.ShowTarget(");
			ReplaceCodeSD(ref eventCode, "Actions.HideTarget(", "GeneXus.Common.UI.Navigation.HideTarget(");
			ReplaceCodeSD(ref eventCode, "Actions.ExpandTarget(", "GeneXus.Common.UI.Navigation.ExpandTarget(");
			ReplaceCodeSD(ref eventCode, "Actions.CollapseTarget(", "GeneXus.Common.UI.Navigation.CollapseTarget(");

			ReplaceCodeSD(ref eventCode, "Actions.TargetShown(", "Navigation.TargetShown(");
			ReplaceCodeSD(ref eventCode, "Actions.TargetHidden(", "Navigation.TargetHidden(");
			ReplaceCodeSD(ref eventCode, "Actions.TargetExpanded(", "Navigation.TargetExpanded(");
			ReplaceCodeSD(ref eventCode, "Actions.TargetCollapsed(", "Navigation.TargetCollapsed(");
		}
	}
}
