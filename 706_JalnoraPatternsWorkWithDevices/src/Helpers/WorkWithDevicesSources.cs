/*
 * Supplies pattern source services for an instance whose root holds Level elements, each with an
 * optional list panel and an optional detail panel that can hold sections. It lists those panels
 * and maps each one to a string-array identifier and back to an XPath-like path. It also builds a
 * tree of callable members: level, then List or Detail, then Create, Link, Edit, or
 * Insert/Update/Delete. Member signatures come from each panel's rules. Event and rules text is
 * tokenized to extract or strip named sections. Panel variables are loaded from the panel's
 * variables attribute, cached or stored on the stencil layout part, and extended with
 * filter-attribute variables. Controls are gathered by control name from the layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Language.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.WorkWithDevices.Prolog;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	public class WorkWithDevicesSources : PatternSources
	{
		/// <summary>
		/// Callable tree built on demand; the base helper receives the instance and the type GUID
		/// of PatternInstancePart.
		/// </summary>
		private class MultiCallableObject : MultiSignaturesHelper
		{
			public MultiCallableObject(PatternInstance instance)
				: base(instance, new Guid[1] { typeof(PatternInstancePart).GUID })
			{
			}

			/// <summary>
			/// Returns null when the object is not a PatternInstance. It builds one callable per
			/// Level child; a level without a name adds nothing. Dependency keys come from
			/// AddDependencies, followed by the instance's own key when it has one.
			/// </summary>
			protected override IRedundantCollection<IMultiCallableObject> GetActualCollection()
			{
				PatternInstance patternInstance = _kbObject as PatternInstance;
				if (patternInstance == null)
				{
					return null;
				}
				IList<IMultiCallableObject> list = new List<IMultiCallableObject>();
				foreach (PatternInstanceElement item in patternInstance.PatternPart.RootElement.Children)
				{
					if (item.Type == "Level")
					{
						IMultiCallableObject iMultiCallableObject = CreateLevelCallableObject(item);
						if (iMultiCallableObject != null)
						{
							list.Add(iMultiCallableObject);
						}
					}
				}
				List<EntityKey> list2 = new List<EntityKey>();
				AddDependencies(list, list2);
				if (patternInstance.KBObjectKey != null)
				{
					list2.Add(patternInstance.KBObjectKey);
				}
				return new RedundantCollection<IMultiCallableObject>(list, list2);
			}
		}

		/// <summary>
		/// Shared "Start" method info used for the five layout event controls created in
		/// GetControls.
		/// </summary>
		private static IMethodInfo s_StartEvent = new EventDefinition("Start");
		/// <summary>
		/// Created once on first need and shared; GetSignatures(element) returns it whenever the
		/// rules yield no signature.
		/// </summary>
		private static Signature[] s_Sign;

		/// <summary>
		/// Lazy walk. For each Level child it yields the list panel, then the detail panel, then
		/// the detail's sections in document order. Children of other types are skipped.
		/// </summary>
		public override IEnumerable<PatternInstanceElement> GetPanels(PatternBase patternBase)
		{
			PatternInstanceElement rootElement = patternBase.PatternPart.RootElement;
			foreach (PatternInstanceElement level in rootElement.Children)
			{
				if (level.Type != "Level")
				{
					continue;
				}
				PatternInstanceElement list = level.SelectSingleElement("list");
				if (list != null)
				{
					yield return list;
				}
				PatternInstanceElement detail = level.SelectSingleElement("detail");
				if (detail != null)
				{
					yield return detail;
					foreach (PatternInstanceElement section in detail.SelectElements("sections/section"))
					{
						yield return section;
					}
				}
			}
		}

		/// <summary>
		/// The first entry is always the owning level's name. A Section climbs three parents
		/// (sections, detail, level) to reach that level. Example: a section with code "S1" under
		/// level "Customer" gives {"Customer","Section","S1"}. Other element types return null.
		/// </summary>
		public override string[] GetIdentifier(PatternInstanceElement element)
		{
			if (element.Type == "List")
			{
				string propertyValue = element.Parent.Attributes.GetPropertyValue<string>("name");
				return new string[2] { propertyValue, "List" };
			}
			if (element.Type == "Section")
			{
				string propertyValue2 = element.Attributes.GetPropertyValue<string>("code");
				string propertyValue3 = element.Parent.Parent.Parent.Attributes.GetPropertyValue<string>("name");
				return new string[3] { propertyValue3, "Section", propertyValue2 };
			}
			if (element.Type == "Detail")
			{
				string propertyValue4 = element.Parent.Attributes.GetPropertyValue<string>("name");
				return new string[2] { propertyValue4, "Detail" };
			}
			return null;
		}

		public static string GetPathFromIdentifier(string[] identifier)
		{
			if (identifier.Length >= 2)
			{
				string arg = $"/*/{"level"}[@{"name"}='{identifier[0]}']/";
				switch (identifier[1])
				{
				case "List":
					return arg + "list";
				case "Section":
					if (identifier.Length >= 3)
					{
						return string.Format("{0}{1}/{2}/{3}[@{4}='{5}']", arg, "detail", "sections", "section", "code", identifier[2]);
					}
					break;
				case "Detail":
					return arg + "detail";
				}
			}
			return "*";
		}

		/// <summary>
		/// Valid exactly when the identifier resolves to a member in the callable tree.
		/// </summary>
		public override bool IsValidIdentifier(PatternBase patternBase, string[] identifier)
		{
			return GetCallableObject(patternBase, identifier) != null;
		}

		/// <summary>
		/// Walks the member tree one identifier entry at a time. Each entry is stripped of "("
		/// characters, trimmed, and compared to MemberName without regard to case. Example:
		/// {"Customer","List"} resolves the level member, then its List child. It returns null if
		/// any step fails or if patternBase is not callable. An empty identifier returns
		/// patternBase itself.
		/// </summary>
		private IMultiCallableObject GetCallableObject(PatternBase patternBase, string[] identifier)
		{
			IMultiCallableObject multiCallableObject = patternBase as IMultiCallableObject;
			if (multiCallableObject == null)
			{
				return null;
			}
			foreach (string text in identifier)
			{
				string name = text.Replace("(", "").Trim();
				bool flag = false;
				foreach (IMultiCallableObject member in multiCallableObject.GetMembers())
				{
					if (string.Compare(member.MemberName, name, true) == 0)
					{
						multiCallableObject = member;
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					return null;
				}
			}
			return multiCallableObject;
		}

		/// <summary>
		/// Events are parsed as callable methods and rules as callable rules; any other part type
		/// gets no parser info.
		/// </summary>
		public override ParserInfo GetParserInfo(PatternInstanceElement element, Guid partType)
		{
			if (partType == PartType.Events)
			{
				return GetParserInfo(element, ParserType.CallableMethod);
			}
			if (partType == PartType.Rules)
			{
				return GetParserInfo(element, ParserType.CallableRule);
			}
			return null;
		}

		public override ParserInfo GetParserInfo(PatternInstanceElement element, ParserType type)
		{
			return GetParserInfoForElement(element, type);
		}

		/// <summary>
		/// When the owner object has its own VariablesPart, the parser works on the owner directly.
		/// Otherwise it builds a code document from the panel's variables and controls. It returns
		/// null when the element resolves to no panel variables.
		/// </summary>
		public static ParserInfo GetParserInfoForElement(PatternInstanceElement element, ParserType type)
		{
			if (element.Instance.OwnerObject.Parts.Get<VariablesPart>() != null)
			{
				return new ParserInfo(element.Instance.OwnerObject, type);
			}
			IEnumerable<Variable> variablesForElement = GetVariablesForElement(element);
			IEnumerable<IGxControl> controlsForElement = GetControlsForElement(element);
			if (variablesForElement != null)
			{
				return new SourceSDCodeDocument(element, type, variablesForElement, controlsForElement).ParserInfo;
			}
			return null;
		}

		/// <summary>
		/// Events and rules text live in the element's "events" and "rules" attributes; other part
		/// types have no source.
		/// </summary>
		public override string GetSource(PatternInstanceElement element, Guid partType)
		{
			if (partType == PartType.Events)
			{
				return element.Attributes.GetPropertyValueString("events");
			}
			if (partType == PartType.Rules)
			{
				return element.Attributes.GetPropertyValueString("rules");
			}
			return null;
		}

		public static string GetEventSection(string source, ParserInfo info, Func<string, bool> matchEventName, bool returnMatch)
		{
			return GetEventSection(source, info, matchEventName, returnMatch, null);
		}

		/// <summary>
		/// Sections run from token 146 to token 147. returnMatch drives both returnMatch and
		/// returnFirst. So true returns only the first matching section, preceded by the token-25
		/// tokens seen before it. False removes every matching section and returns the remaining
		/// text.
		/// </summary>
		public static string GetEventSection(string source, ParserInfo info, Func<string, bool> matchEventName, bool returnMatch, HashSet<string> usedSubs)
		{
			return GetSourceSection(source, info, matchEventName, 146, 147, returnMatch, returnMatch, usedSubs);
		}

		/// <summary>
		/// Repeats until nothing new is found. Each pass returns every section between tokens 143
		/// and 144 whose unquoted name is in subNames. It also collects names referenced by token
		/// 145 inside those sections. New names are added to the caller's subNames and trigger
		/// another pass. Example: {a}, where a references b, ends with {a,b} and both sections.
		/// Names are compared lowercased.
		/// </summary>
		public static string GetSubSection(string source, ParserInfo info, HashSet<string> subNames)
		{
			string result = null;
			bool flag = true;
			while (flag)
			{
				HashSet<string> hashSet = new HashSet<string>();
				result = GetSourceSection(source, info, (string s) => subNames.Contains(ActionSerializationHelper.RemoveQuotes(s)), 143, 144, true, false, hashSet);
				flag = false;
				foreach (string item in hashSet)
				{
					if (!subNames.Contains(item))
					{
						subNames.Add(item);
						flag = true;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Tokenizes the source and scans it for start tokens. A section's name is the concatenated
		/// words from two tokens after the start up to the next token 25. If parsing fails with
		/// ValidationException or nothing matches, it returns null when returnMatch is set and the
		/// unchanged source otherwise.
		/// </summary>
		private static string GetSourceSection(string source, ParserInfo info, Func<string, bool> matchName, int startToken, int endToken, bool returnMatch, bool returnFirst, HashSet<string> usedSubs)
		{
			System.ComponentModel.TypeConverter tokenConverter = CalroRaServices.Language.CreateEngine().TokenConverter;
			try
			{
				TypeDescriptorContext context = new TypeDescriptorContext(null, info);
				TokenDataList tokenDataList = tokenConverter.ConvertFromString(context, source) as TokenDataList;
				TokenDataList tokenDataList2 = new TokenDataList();
				if (tokenDataList != null)
				{
					bool flag = false;
					// The last two tokens are excluded so that reading the name at i+2 stays in
					// range. limit shrinks whenever tokens are removed.
					int limit = tokenDataList.Count - 2;
					// In collect-all mode, tokens before num are the kept output: earlier matched
					// sections and the buffered tokens before them.
					int num = 0;
					for (int i = 0; i < limit; i++)
					{
						// In match mode, token-25 tokens met between sections are buffered so they
						// can be placed in front of the next kept section.
						if (returnMatch && tokenDataList[i].Token == 25)
						{
							tokenDataList2.Add(tokenDataList[i]);
						}
						if (tokenDataList[i].Token != startToken)
						{
							continue;
						}
						string text = "";
						int j = i + 2;
						while (tokenDataList[j].Token != 25)
						{
							text += tokenDataList[j++].Word;
						}
						if (!matchName(text.ToLower()))
						{
							continue;
						}
						// Scans from the end of the name to the end token. In remove mode,
						// token-25 tokens inside the section are buffered so they survive the
						// removal.
						for (int k = j; k < tokenDataList.Count; k++)
						{
							if (tokenDataList[k].Token == 25)
							{
								if (!returnMatch)
								{
									tokenDataList2.Add(tokenDataList[k]);
								}
								continue;
							}
							if (tokenDataList[k].Token == 145)
							{
								// A token 145 inside a matched section names a used sub. The word
								// two tokens later is unquoted, lowercased and recorded once.
								if (usedSubs != null && k + 2 < tokenDataList.Count)
								{
									string item = ActionSerializationHelper.RemoveQuotes(tokenDataList[k + 2].Word).ToLower();
									if (!usedSubs.Contains(item))
									{
										usedSubs.Add(item);
									}
								}
								continue;
							}
							if (tokenDataList[k].Token != endToken)
							{
								continue;
							}
							// Tokens from the start token to the end token, inclusive.
							int count = k - i + 1;
							if (returnMatch)
							{
								// Keeps only this section: it drops everything before it, prefixes
								// the buffer, and truncates the rest. Example: i=5, k=9, with two
								// buffered tokens, leaves 2+5=7 tokens.
								if (returnFirst)
								{
									if (i > 0)
									{
										tokenDataList.RemoveRange(0, i);
									}
									tokenDataList.InsertRange(0, tokenDataList2);
									count += tokenDataList2.Count;
									if (count < tokenDataList.Count)
									{
										tokenDataList.RemoveRange(count, tokenDataList.Count - count);
									}
									return tokenConverter.ConvertToString(context, tokenDataList);
								}
								// Replaces the unmatched gap from num to i with the buffer, then
								// shifts limit and k by the net loss. Example: num=0, i=10, with
								// three buffered tokens, removes 10 and inserts 3, so the shift is
								// 7. num then moves past this section.
								flag = true;
								tokenDataList.RemoveRange(num, i - num);
								tokenDataList.InsertRange(num, tokenDataList2);
								int num2 = i - num - tokenDataList2.Count;
								limit -= num2;
								k -= num2;
								num = k + 1;
							}
							else
							{
								// Replaces the whole section with the token-25 tokens found inside
								// it and shifts limit and k by the difference.
								flag = true;
								tokenDataList.RemoveRange(i, count);
								tokenDataList.InsertRange(i, tokenDataList2);
								int num3 = count - tokenDataList2.Count;
								limit -= num3;
								k -= num3;
							}
							// The outer loop resumes just after the shifted end token.
							i = k;
							tokenDataList2.Clear();
							break;
						}
					}
					if (flag)
					{
						// Collect-all mode discards whatever follows the last kept section.
						if (returnMatch && !returnFirst)
						{
							tokenDataList.RemoveRange(num, tokenDataList.Count - num);
						}
						return tokenConverter.ConvertToString(context, tokenDataList);
					}
				}
			}
			catch (ValidationException)
			{
			}
			if (returnMatch)
			{
				return null;
			}
			return source;
		}

		/// <summary>
		/// Lazily yields, for each token 146, the tokens from two positions later up to the next
		/// token 25. Scanning resumes past that terminator. It yields nothing when the source fails
		/// to parse.
		/// </summary>
		public static IEnumerable<IList<TokenData>> GetEventNameTokens(string source, ParserInfo info)
		{
			System.ComponentModel.TypeConverter tokenConverter = CalroRaServices.Language.CreateEngine().TokenConverter;
			TokenDataList tokenDataList = null;
			try
			{
				TypeDescriptorContext context = new TypeDescriptorContext(null, info);
				tokenDataList = (tokenConverter.ConvertFromString(context, source) as TokenDataList);
			}
			catch (ValidationException)
			{
			}
			if (tokenDataList != null)
			{
				for (int i = 0; i < tokenDataList.Count; i++)
				{
					if (tokenDataList[i].Token == 146)
					{
						int eventNameIndex = i + 2;
						List<TokenData> list = new List<TokenData>();
						while (tokenDataList[eventNameIndex].Token != 25)
						{
							list.Add(tokenDataList[eventNameIndex++]);
						}
						yield return list;
						i = eventNameIndex + 1;
					}
				}
			}
		}

		public override bool HasSource(PatternInstanceElement element)
		{
			string propertyValueString = element.Attributes.GetPropertyValueString("events");
			bool result = false;
			propertyValueString = propertyValueString.Trim();
			bool flag = false;
			string[] array = propertyValueString.Split(new char[1] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i].Trim();
				if (text.Equals(""))
				{
					continue;
				}
				if (flag)
				{
					int num = text.IndexOf("*/");
					if (num >= 0)
					{
						array[i] = text.Substring(num + 2);
						flag = false;
						i--;
					}
				}
				else if (text.StartsWith("/*"))
				{
					flag = true;
					array[i] = text.Substring(2);
					i--;
				}
				else if (!text.StartsWith("//"))
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Climbs the ancestors. It is true on reaching a Layout, or running out of parents, before
		/// any LayoutGrid, and false when the grid is nested in a LayoutGrid.
		/// </summary>
		private bool FirstLevelGrid(PatternInstanceElement element)
		{
			element = element.Parent;
			while (element != null)
			{
				if (element.Type == "Layout")
				{
					return true;
				}
				if (element.Type == "LayoutGrid")
				{
					return false;
				}
				element = element.Parent;
			}
			return true;
		}

		/// <summary>
		/// Yields the control names of grids and simple grids that are bound to no collection and
		/// not nested in another grid. Names are deduplicated ignoring case, keeping the first
		/// spelling. A final null entry is always yielded after them.
		/// </summary>
		public override IEnumerable<string> GetDataEnum(PatternInstanceElement element)
		{
			HashSet<string> gridSet = new HashSet<string>();
			foreach (PatternInstanceElement item in element.SelectElements("layout//grid").Concat(element.SelectElements("layout//simplegrid")))
			{
				if (string.IsNullOrEmpty(item.Attributes.GetPropertyValueString("collection")) && FirstLevelGrid(item))
				{
					string text = item.Attributes.GetPropertyValue<string>("controlName");
					if (!gridSet.Contains(text.ToLower()))
					{
						gridSet.Add(text.ToLower());
						yield return text;
					}
				}
			}
			yield return null;
		}

		/// <summary>
		/// Passes the panel's identifier, the element and the grid name to the Prolog serializer.
		/// </summary>
		public override IEnumerable<string> GetDataInfo(PatternInstanceElement element, string gridName)
		{
			string[] identifier = GetIdentifier(element);
			return PrologSerializer.SerializePanel(identifier, element, gridName);
		}

		private static IEnumerable<Variable> GetVariablesForElement(PatternInstanceElement element)
		{
			return GetVariablesPartForElement(element)?.Variables;
		}

		/// <summary>
		/// Starts from the enclosing panel's variables. If the element is a filter attribute, the
		/// part is copied through an XML round-trip into a new VariablesPart before each extra
		/// variable is added. This keeps the part cached or stored for the panel unchanged. It
		/// returns null when there is no panel.
		/// </summary>
		internal static VariablesPart GetVariablesPartForElement(PatternInstanceElement element)
		{
			PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(element);
			VariablesPart part = GetVariablesPartForPanel(panelElement);
			if (part == null)
			{
				return null;
			}
			bool flag = false;
			foreach (KeyValuePair<string, ITypedObject> extraVariablesForElement in GetExtraVariablesForElement(element))
			{
				if (!flag)
				{
					string xml = VariableTransformation.ToXml(part);
					part = new VariablesPart(element.Instance);
					VariableTransformation.Deserialize(xml, part);
				}
				AddVariableBasedOn(part, extraVariablesForElement.Key, extraVariablesForElement.Value);
			}
			return part;
		}

		/// <summary>
		/// Same panel part as GetVariablesPartForElement, but without any filter-attribute extras.
		/// </summary>
		internal static VariablesPart GetVariablesPartToSelectForElement(PatternInstanceElement element)
		{
			return GetVariablesPartForPanel(LayoutReferenceHelper.GetPanelElement(element));
		}

		/// <summary>
		/// Only FilterAttribute elements that have an attribute reference contribute. "Standard"
		/// yields one variable name. "Range" yields a start name and an end name, both typed by the
		/// same object. Other types yield nothing.
		/// </summary>
		private static IEnumerable<KeyValuePair<string, ITypedObject>> GetExtraVariablesForElement(PatternInstanceElement element)
		{
			if (element.Type != "FilterAttribute")
			{
				yield break;
			}
			ControlAttVarReference att = element.Attributes.GetPropertyValue<ControlAttVarReference>("attribute");
			if (att == null)
			{
				yield break;
			}
			ITypedObject typedObject = att.TypedObject;
			string propertyValue = element.Attributes.GetPropertyValue<string>("type");
			if (propertyValue == "Standard")
			{
				yield return new KeyValuePair<string, ITypedObject>(FilterExpressionResolvers.GetVariableName(typedObject.Name), typedObject);
			}
			else if (propertyValue == "Range")
			{
				yield return new KeyValuePair<string, ITypedObject>(FilterExpressionResolvers.GetVariableNameRangeStart(typedObject.Name), typedObject);
				yield return new KeyValuePair<string, ITypedObject>(FilterExpressionResolvers.GetVariableNameRangeEnd(typedObject.Name), typedObject);
			}
		}

		/// <summary>
		/// If the name already exists, it writes a warning and keeps the existing variable. An
		/// Attribute becomes the variable's base. Any other typed object has its type, length,
		/// decimals, sign and collection flag copied.
		/// </summary>
		private static void AddVariableBasedOn(VariablesPart varPart, string varName, ITypedObject att)
		{
			if (varPart.GetVariable(varName) != null)
			{
				CommonServices.Output.AddWarningLine(Resources.Messages.FormatFilterVariableAlreadyDefined(varName, att.Name));
				return;
			}
			Variable variable = new Variable(varPart);
			variable.Name = varName;
			if (att is Jalnora.Elderen.Common.Objects.Attribute)
			{
				variable.AttributeBasedOn = (Jalnora.Elderen.Common.Objects.Attribute)att;
			}
			else
			{
				variable.Type = att.Type;
				variable.Length = att.Length;
				variable.Decimals = att.Decimals;
				variable.Signed = att.Signed;
				variable.IsCollection = att.IsCollection;
			}
			varPart.Add(variable);
		}

		public override IEnumerable<Variable> GetVariablesSpec(PatternInstanceElement element)
		{
			return GetVariables(element);
		}

		/// <summary>
		/// Gathers filter variables from every gridData/advanced/filterAttribute element of the
		/// panel; the first occurrence of each exact name wins. When there are any, the panel part
		/// is copied through XML and they are added to the copy. Otherwise the panel's own
		/// variables are returned.
		/// </summary>
		public static IEnumerable<Variable> GetVariables(PatternInstanceElement panelElement)
		{
			VariablesPart variablesPartForPanel = GetVariablesPartForPanel(panelElement);
			if (variablesPartForPanel == null)
			{
				return Enumerable.Empty<Variable>();
			}
			Dictionary<string, ITypedObject> dictionary = new Dictionary<string, ITypedObject>();
			foreach (PatternInstanceElement item in panelElement.SelectElements("gridData/advanced/filterAttribute"))
			{
				foreach (KeyValuePair<string, ITypedObject> extraVariablesForElement in GetExtraVariablesForElement(item))
				{
					if (!dictionary.ContainsKey(extraVariablesForElement.Key))
					{
						dictionary.Add(extraVariablesForElement.Key, extraVariablesForElement.Value);
					}
				}
			}
			if (dictionary.Count > 0)
			{
				string xml = VariableTransformation.ToXml(variablesPartForPanel);
				variablesPartForPanel = new VariablesPart(panelElement.Instance);
				VariableTransformation.Deserialize(xml, variablesPartForPanel);
				foreach (KeyValuePair<string, ITypedObject> item2 in dictionary)
				{
					AddVariableBasedOn(variablesPartForPanel, item2.Key, item2.Value);
				}
			}
			return variablesPartForPanel.Variables;
		}

		/// <summary>
		/// Without a StencilLayoutPart, parts are cached per panel, but only when the variables
		/// attribute is not at its default, so default panels get a fresh part on each call. With a
		/// stencil, one part is stored on the stencil part. It is loaded from the first panel asked
		/// for and returned for every later panel.
		/// </summary>
		public static VariablesPart GetVariablesPartForPanel(PatternInstanceElement panelElement)
		{
			if (panelElement == null)
			{
				return null;
			}
			KBObject oWner = panelElement.Instance.OwnerObject;
			VariablesPart variablesPart;
			if (oWner.Parts.Get<StencilLayoutPart>() == null)
			{
				if (ScopedValuesCache.TryGetValue(panelElement, "VariablesForPanel", out variablesPart))
				{
					return variablesPart;
				}
				variablesPart = new VariablesPart(oWner);
				LoadVariablesPartForPanel(panelElement, variablesPart);
				if (!panelElement.Attributes.IsPropertyDefault("variables"))
				{
					ScopedValuesCache.SetValue(panelElement, "VariablesForPanel", variablesPart);
				}
				return variablesPart;
			}
			StencilLayoutPart stencilLayoutPart = oWner.Parts.Get<StencilLayoutPart>();
			if (stencilLayoutPart.VariablesPart == null)
			{
				stencilLayoutPart.VariablesPart = new VariablesPart(panelElement.Instance.OwnerObject);
				LoadVariablesPartForPanel(panelElement, stencilLayoutPart.VariablesPart);
			}
			return stencilLayoutPart.VariablesPart;
		}

		/// <summary>
		/// Only detail and section panels of an instance that has a KBObject need the Mode
		/// variable.
		/// </summary>
		private static bool NeedsModeVariable(PatternInstanceElement panelElement)
		{
			if (((PatternInstance)panelElement.Instance).KBObject != null && (panelElement.Type == "Detail" || panelElement.Type == "Section"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Order matters: the stored XML is loaded first, standard variables are updated next, and
		/// Mode is requested last with its second argument set to true.
		/// </summary>
		public static void LoadVariablesPartForPanel(PatternInstanceElement panelElement, VariablesPart varPart)
		{
			VariableTransformation.Deserialize(panelElement.Attributes.GetPropertyValue<VariablesType>("variables").Xml, varPart);
			varPart.UpdateStandardVariables();
			if (NeedsModeVariable(panelElement))
			{
				varPart.GetVariable("Mode", true);
			}
		}

		public static VariablesPart GetVariablesPartToSelectForPanel(PatternInstanceElement panelElement)
		{
			return GetVariablesPartForPanel(panelElement);
		}

		/// <summary>
		/// Acts only on dirty parts. The instance-changed notification is raised only when the
		/// serialized XML differs from the stored value, but the attribute is written either way.
		/// </summary>
		public static void SetVariablesPartIfChangedForPanel(PatternInstanceElement panelElement, VariablesPart part)
		{
			if (part != null && part.Dirty)
			{
				VariablesType value = new VariablesType(VariableTransformation.ToXml(part));
				if (!value.Equals(panelElement.Attributes.GetPropertyValue("variables")))
				{
					panelElement.InstancePart.OnInstanceChanged(new EmptyChangeCommand(panelElement));
				}
				panelElement.Attributes.SetPropertyValue("variables", value);
			}
		}

		/// <summary>
		/// Returns null when the owner object has its own VariablesPart, consistent with
		/// GetParserInfoForElement.
		/// </summary>
		public override VariablesPart GetVariablesPart(PatternInstanceElement element)
		{
			if (element.Instance.OwnerObject.Parts.Get<VariablesPart>() != null)
			{
				return null;
			}
			return GetVariablesPartForElement(element);
		}

		public override VariablesPart GetVariablesPartToSelect(PatternInstanceElement element)
		{
			if (element.Instance.OwnerObject.Parts.Get<VariablesPart>() != null)
			{
				return null;
			}
			return GetVariablesPartToSelectForElement(element);
		}

		/// <summary>
		/// Does nothing when the element has no enclosing panel.
		/// </summary>
		public override void SetVariablesPartIfChanged(PatternInstanceElement element, VariablesPart part)
		{
			PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(element);
			if (panelElement != null)
			{
				SetVariablesPartIfChangedForPanel(panelElement, part);
			}
		}

		/// <summary>
		/// Builds one signature per rule definition loaded from the element's rules. It returns the
		/// shared empty array when the rules are empty or fail to load.
		/// </summary>
		public override IEnumerable<Signature> GetSignatures(PatternInstanceElement element)
		{
			ParserInfo info = GetParserInfo(element, ParserType.CallableRule);
			string propertyValue = element.Attributes.GetPropertyValue<string>("rules");
			if (!string.IsNullOrEmpty(propertyValue))
			{
				IList<RuleDefinition> list = new List<RuleDefinition>();
				if (SourceHelper.LoadSignature(info, propertyValue, false, list))
				{
					IList<Signature> list2 = new List<Signature>();
					foreach (RuleDefinition item in list)
					{
						list2.Add(new Signature(element.Instance, item));
					}
					return list2;
				}
			}
			if (s_Sign == null)
			{
				s_Sign = new Signature[0];
			}
			return s_Sign;
		}

		/// <summary>
		/// Throws ArgumentException naming the dotted path when the identifier does not resolve.
		/// </summary>
		public override IEnumerable<Signature> GetSignatures(PatternBase patternBase, string[] identifier)
		{
			IMultiCallableObject callableObject = GetCallableObject(patternBase, identifier);
			if (callableObject == null)
			{
				throw new ArgumentException("Invalid pattern path: " + string.Join(".", identifier));
			}
			return callableObject.GetSignatures();
		}

		/// <summary>
		/// "Form" is seeded with a null element. This reserves the name, and null entries are
		/// skipped when controls are built. For a repeated control name, SDControlFactory.UseFirst
		/// decides whether the later element replaces the stored one. Tab items register under
		/// itemControlName, and the first one wins. Keys compare with the default, case-sensitive
		/// comparer.
		/// </summary>
		private static Dictionary<string, PatternInstanceElement> GetControlsByName(PatternInstanceElement panelElement)
		{
			Dictionary<string, PatternInstanceElement> dictionary = new Dictionary<string, PatternInstanceElement>();
			dictionary.Add("Form", null);
			foreach (PatternInstanceElement item in panelElement.SelectElements("layout"))
			{
				foreach (PatternInstanceElement item2 in item.SelectElements($".//*[@{"controlName"}]"))
				{
					string propertyValue = item2.Attributes.GetPropertyValue<string>("controlName");
					if (dictionary.TryGetValue(propertyValue, out var value))
					{
						if (SDControlFactory.UseFirst(item2, value))
						{
							dictionary[propertyValue] = item2;
						}
					}
					else
					{
						dictionary.Add(propertyValue, item2);
					}
					if (item2.Type == "LayoutTab")
					{
						foreach (PatternInstanceElement item3 in item2.Children)
						{
							propertyValue = item3.Attributes.GetPropertyValue<string>("itemControlName");
							if (!dictionary.ContainsKey(propertyValue))
							{
								dictionary.Add(propertyValue, item3);
							}
						}
					}
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Adds user controls keyed by "ControlName" and cells keyed by "cellControlName"; a name
		/// already in the dictionary is never overwritten.
		/// </summary>
		public static void AddWebUserControlsByName(Dictionary<string, PatternInstanceElement> controlByName, PatternInstanceElement panelElement)
		{
			foreach (PatternInstanceElement item in panelElement.SelectElements("layout"))
			{
				foreach (PatternInstanceElement item2 in item.SelectElements(string.Format(".//{0}", "ucw")))
				{
					string propertyValue = item2.Attributes.GetPropertyValue<string>("ControlName");
					if (propertyValue != null && !controlByName.ContainsKey(propertyValue))
					{
						controlByName.Add(propertyValue, item2);
					}
				}
				foreach (PatternInstanceElement item3 in item.SelectElements(string.Format(".//{0}", "cell")))
				{
					string propertyValue2 = item3.Attributes.GetPropertyValue<string>("cellControlName");
					if (!string.IsNullOrEmpty(propertyValue2) && !controlByName.ContainsKey(propertyValue2))
					{
						controlByName.Add(propertyValue2, item3);
					}
				}
			}
		}

		/// <summary>
		/// Lazy. When includeForm is set, the panel's own control comes first, followed by one
		/// control per non-null named element.
		/// </summary>
		public static IEnumerable<IGxControl> GetWebControls(PatternInstanceElement panelElement, bool includeForm)
		{
			Dictionary<string, PatternInstanceElement> controlByName = GetControlsByName(panelElement);
			AddWebUserControlsByName(controlByName, panelElement);
			if (includeForm)
			{
				yield return WebControlFactory.Create(panelElement);
			}
			foreach (PatternInstanceElement item in controlByName.Values)
			{
				if (item != null)
				{
					yield return WebControlFactory.Create(item);
				}
			}
		}

		/// <summary>
		/// Lazy, with a fixed order: the panel, the action bar, the named controls, then five Start
		/// event controls. If the layout has no actionBar, enumerating this adds an actionBar child
		/// to the layout element.
		/// </summary>
		public static IEnumerable<IGxControl> GetControls(PatternInstanceElement panelElement)
		{
			Dictionary<string, PatternInstanceElement> controlByName = GetControlsByName(panelElement);
			PatternInstanceElement appBarElement = panelElement.SelectSingleElement("layout/actionBar");
			if (appBarElement == null)
			{
				PatternInstanceElement patternInstanceElement = panelElement.SelectSingleElement("layout");
				if (patternInstanceElement != null)
				{
					appBarElement = patternInstanceElement.Children.CreateChildElement("actionBar");
				}
			}
			yield return SDControlFactory.Create(panelElement);
			if (appBarElement != null)
			{
				yield return SDControlFactory.Create(appBarElement);
			}
			foreach (PatternInstanceElement item in controlByName.Values)
			{
				if (item != null)
				{
					yield return SDControlFactory.Create(item);
				}
			}
			yield return SDControlFactory.CreateEventControl(panelElement, "Slide", s_StartEvent);
			yield return SDControlFactory.CreateEventControl(panelElement, "Split", s_StartEvent);
			yield return SDControlFactory.CreateEventControl(panelElement, "Flip", s_StartEvent);
			yield return SDControlFactory.CreateEventControl(panelElement, "Cascade", s_StartEvent);
			yield return SDControlFactory.CreateEventControl(panelElement, "Tabs", s_StartEvent);
		}

		/// <summary>
		/// Expects lowercased input. The six names are the seeded "Form" entry and the five event
		/// controls from GetControls.
		/// </summary>
		public static bool IsReservedControlName(string lowerCaseControlName)
		{
			if (!lowerCaseControlName.Equals("Form".ToLower()) && !lowerCaseControlName.Equals("slide") && !lowerCaseControlName.Equals("split") && !lowerCaseControlName.Equals("flip") && !lowerCaseControlName.Equals("cascade"))
			{
				return lowerCaseControlName.Equals("tabs");
			}
			return true;
		}

		/// <summary>
		/// Returns null when the element has no enclosing panel.
		/// </summary>
		public static IEnumerable<IGxControl> GetControlsForElement(PatternInstanceElement element)
		{
			PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(element);
			if (panelElement == null)
			{
				return null;
			}
			return GetControls(panelElement);
		}

		/// <summary>
		/// A level with an empty name gets no callable, so GetCallableObject cannot reach it.
		/// </summary>
		private static IMultiCallableObject CreateLevelCallableObject(PatternInstanceElement level)
		{
			string propertyValue = level.Attributes.GetPropertyValue<string>("name");
			if (string.IsNullOrEmpty(propertyValue))
			{
				return null;
			}
			CallableMember callableMember = new CallableMember(propertyValue);
			PatternInstanceElement patternInstanceElement = level.SelectSingleElement("list");
			if (patternInstanceElement != null)
			{
				callableMember.AddMember(GetListCallableObject(patternInstanceElement));
			}
			PatternInstanceElement patternInstanceElement2 = level.SelectSingleElement("detail");
			if (patternInstanceElement2 != null)
			{
				callableMember.AddMember(GetDetailCallableObject(patternInstanceElement2));
			}
			return callableMember;
		}

		/// <summary>
		/// The List member gets the list panel's parm signatures, plus Create and Link children
		/// that share those signatures.
		/// </summary>
		private static IMultiCallableObject GetListCallableObject(PatternInstanceElement list)
		{
			CallableMember callableMember = new CallableMember("List", true);
			AddParmRuleSignature(list, callableMember);
			AddCallableMember(list, callableMember, "Create");
			AddCallableMember(list, callableMember, "Link");
			return callableMember;
		}

		/// <summary>
		/// When the level matches a business component level, the detail gets Insert, Update and
		/// Delete members; otherwise it gets Edit. Create and Link are always added after them.
		/// </summary>
		private static IMultiCallableObject GetDetailCallableObject(PatternInstanceElement detail)
		{
			CallableMember callableMember = new CallableMember("Detail", true);
			AddParmRuleSignature(detail, callableMember);
			TransactionLevel matchingBCLevel = SmartDevicesHelper.GetMatchingBCLevel(detail.Parent);
			if (matchingBCLevel == null)
			{
				AddCallableMember(detail, callableMember, "Edit");
			}
			else
			{
				callableMember.AddMember(GetBCMethod(detail.Instance, matchingBCLevel, "Insert"));
				callableMember.AddMember(GetBCMethod(detail.Instance, matchingBCLevel, "Update"));
				callableMember.AddMember(GetBCMethod(detail.Instance, matchingBCLevel, "Delete"));
			}
			AddCallableMember(detail, callableMember, "Create");
			AddCallableMember(detail, callableMember, "Link");
			return callableMember;
		}

		private static void AddCallableMember(PatternInstanceElement panel, CallableMember panelObj, string name)
		{
			CallableMember callableMember = new CallableMember(name);
			AddParmRuleSignature(panel, callableMember);
			panelObj.AddMember(callableMember);
		}

		/// <summary>
		/// Signatures output the full key of the level as Out parameters. Insert uses the parent
		/// level and adds a second signature with an InitialValues input. Example: Insert on a
		/// child level whose parent key is A gives (A out) and (A out, InitialValues in). A
		/// top-level Insert has no key parameters because its parent is null.
		/// </summary>
		private static IMultiCallableObject GetBCMethod(PatternBase instance, TransactionLevel bcLevel, string name)
		{
			CallableMember callableMember = new CallableMember(name, false);
			RuleDefinition.ParameterDefinition parameterDefinition = null;
			if (name == "Insert")
			{
				parameterDefinition = GetBCParameterDefinition(bcLevel);
				bcLevel = bcLevel.Parent;
			}
			RuleDefinition ruleDefinition = GetRuleDefinition(bcLevel, callableMember);
			callableMember.AddSignature(new Signature(instance, ruleDefinition));
			if (parameterDefinition != null)
			{
				ruleDefinition = GetRuleDefinition(bcLevel, callableMember);
				ruleDefinition.AddParameter(parameterDefinition);
				callableMember.AddSignature(new Signature(instance, ruleDefinition));
			}
			return callableMember;
		}

		/// <summary>
		/// A top-level transaction uses a type built from the transaction itself. A nested level
		/// uses a structure reference made from the transaction id and that level's primary key.
		/// </summary>
		private static RuleDefinition.ParameterDefinition GetBCParameterDefinition(TransactionLevel bcLevel)
		{
			AttCustomType type;
			if (bcLevel.Parent == null)
			{
				type = AttCustomType.CreateFromObject(bcLevel.Transaction, eDBType.GX_BUSCOMP);
			}
			else
			{
				string strtype = StructureTypeReference.SerializeToString(new StructureTypeReference(ObjClass.Transaction, bcLevel.Transaction.Id, StructureInfoProvider.GetLevelPrimaryKey(bcLevel)));
				type = new AttCustomType(strtype, eDBType.GX_BUSCOMP_LEVEL);
			}
			RuleDefinition.ParameterAccess access = RuleDefinition.ParameterAccess.InOnly;
			return new RuleDefinition.ParameterDefinition(type, 0, 0, false, access, true, "InitialValues", false, 0, 0);
		}

		private static RuleDefinition GetRuleDefinition(TransactionLevel bcLevel, CallableMember member)
		{
			RuleDefinition ruleDefinition = new RuleDefinition(member.MemberName);
			if (bcLevel != null)
			{
				foreach (TransactionAttribute item in bcLevel.FullLevelKey)
				{
					ruleDefinition.AddParameter((Jalnora.Elderen.Common.Objects.Attribute)item, RuleDefinition.ParameterAccess.Out, false);
				}
			}
			return ruleDefinition;
		}

		/// <summary>
		/// Adds one signature per rule definition loaded from the rules. When none load, it adds a
		/// parameterless signature named after the member, so every member has at least one
		/// signature.
		/// </summary>
		private static void AddParmRuleSignature(PatternInstanceElement element, CallableMember member)
		{
			ParserInfo info = GetParserInfoForElement(element, ParserType.CallableRule);
			string propertyValueString = element.Attributes.GetPropertyValueString("rules");
			IList<RuleDefinition> list = new List<RuleDefinition>();
			SourceHelper.LoadSignature(info, propertyValueString, false, list);
			if (list.Count > 0)
			{
				foreach (RuleDefinition item in list)
				{
					member.AddSignature(new Signature(element.Instance, item));
				}
			}
			else
			{
				RuleDefinition ruleDefinition = new RuleDefinition(member.MemberName);
				member.AddSignature(new Signature(element.Instance, ruleDefinition));
			}
		}

		/// <summary>
		/// Each call returns a new helper bound to the instance.
		/// </summary>
		public override MultiSignaturesHelper GetMultiSignatures(PatternInstance instance)
		{
			return new MultiCallableObject(instance);
		}

		/// <summary>
		/// Panel controls are those of the enclosing panel, or null when the element has none.
		/// </summary>
		public override IEnumerable<IGxControl> GetPanelControls(PatternInstanceElement element)
		{
			return GetControlsForElement(element);
		}
	}
}
