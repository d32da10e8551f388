/*
 * Drives parsing of knowledge-base objects into Prolog facts and structures. For objects with
 * several sources, i_nextsection walks their panels one call at a time and keeps the object and
 * panel enumerator in static fields. The other panel methods, GetParserInfo and the two-argument
 * ParseSource read those fields, so a panel must be current before they run. ParseSource chooses
 * the text by object kind, tokenizes it with the caller's tokenizer and hands the messages to
 * MsgHelper. The value-range methods turn a stored range into a comparison expression and parse it
 * into a Prolog structure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Language.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Interop;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Specifier.Helper.ToProlog;
using Jalnora.Udm.Framework;

namespace Jalnora.Specifier.Helper.Helpers
{
	public class ParserHelper
	{
		/// <summary>
		/// Object whose panels are being enumerated. It is null after its panels run out.
		/// </summary>
		private static KBObject lastObj;

		/// <summary>
		/// Its Current is the panel that every panel-scoped method reads.
		/// </summary>
		private static IEnumerator panelEnum;

		/// <summary>
		/// Enumerator over the current panel's data entries. It is cleared on every panel advance,
		/// so i_assertdatainfo restarts for the new panel.
		/// </summary>
		private static IEnumerator dataEnum;

		/// <summary>
		/// Returns 1 with the next panel's identifiers, or 0 when there is none. An object
		/// different from the last one restarts from its first panel. Running out of panels resets
		/// the state, so the next call with that object starts over.
		/// </summary>
		public static int i_nextsection(int modelId, int objClass, int objId, out IEnumerable<string> outFiles)
		{
			outFiles = null;
			KBObject currentObject = Interop.GetObject(modelId, objClass, objId);
			if (currentObject == null)
			{
				return 0;
			}
			if (!currentObject.Equals(lastObj))
			{
				lastObj = currentObject;
				if (!(currentObject is IMultiSourceObject multiObj))
				{
					return 0;
				}
				panelEnum = multiObj.GetPanels().GetEnumerator();
			}
			if (panelEnum == null)
			{
				return 0;
			}
			dataEnum = null;
			if (!panelEnum.MoveNext())
			{
				lastObj = null;
				panelEnum = null;
				return 0;
			}
			IMultiSourceObject obj = currentObject as IMultiSourceObject;
			outFiles = obj.GetIdentifier(panelEnum.Current);
			return 1;
		}

		public static IEnumerable<IGxControl> GetCurrentPanelRootControl()
		{
			if (lastObj == null)
			{
				return null;
			}
			return (lastObj as IMultiSourceObject).GetPanelControls(panelEnum.Current);
		}

		public static KBObject GetCurrentPanelObject()
		{
			return lastObj;
		}

		public static string[] GetCurrentPanelIdentifier()
		{
			if (lastObj == null)
			{
				return null;
			}
			return (lastObj as IMultiSourceObject).GetIdentifier(panelEnum.Current);
		}

		/// <summary>
		/// Each call asserts the data info of the current panel's next data entry and returns 1. At
		/// the end it clears the enumerator and returns 0, so the next call starts from the first
		/// entry again.
		/// </summary>
		public static int i_assertdatainfo(int modelId, int objClass, int objId)
		{
			if (!(Interop.GetObject(modelId, objClass, objId) is IMultiSourceObject obj))
			{
				return 0;
			}
			if (dataEnum == null)
			{
				dataEnum = obj.GetDataEnum(panelEnum.Current).GetEnumerator();
				if (dataEnum == null)
				{
					return 0;
				}
			}
			if (!dataEnum.MoveNext())
			{
				dataEnum = null;
				return 0;
			}
			IEnumerable<string> dataInfo = obj.GetDataInfo(panelEnum.Current, dataEnum.Current);
			if (dataInfo != null)
			{
				foreach (string item in dataInfo)
				{
					Global.Prolog.Assert(item);
				}
			}
			return 1;
		}

		/// <summary>
		/// Referenced structures are asserted first. The keys they record in assertedKeys are then
		/// passed along with the current panel's variables.
		/// </summary>
		public static int i_assertvariables(int modelId, int objClass, int objId)
		{
			KBObject obj = Interop.GetObject(modelId, objClass, objId);
			if (!(obj is IMultiSourceObject multiSourceObject))
			{
				return 0;
			}
			List<EntityKey> assertedKeys = new List<EntityKey>();
			StructureSpec.AssertReferencedStructures(obj, assertedKeys);
			IEnumerable<Variable> variables = multiSourceObject.GetVariablesSpec(panelEnum.Current);
			if (variables != null)
			{
				VariablesSpec.AssertVariables(variables, assertedKeys);
			}
			return 1;
		}

		public static int i_has_sd_events(int modelId, int objClass, int objId)
		{
			if (!(Interop.GetObject(modelId, objClass, objId) is IMultiSourceObject obj))
			{
				return 0;
			}
			if (!obj.HasSource(panelEnum.Current))
			{
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// Dashboards use their single source. Multi-source objects and a null object use lastObj's
		/// current panel rather than currentObj. Any other object gets info only if it has a source
		/// part of the requested type. Exceptions are logged and return null.
		/// </summary>
		public static ParserInfo GetParserInfo(KBObject currentObj, Guid partGuid)
		{
			ParserInfo info = null;
			try
			{
				if (currentObj != null && currentObj.Key.Type == ObjClass.Dashboard)
				{
					info = (currentObj as ISingleSourceObject).GetParserInfo(partGuid);
				}
				else if (currentObj is IMultiSourceObject || currentObj == null)
				{
					info = (lastObj as IMultiSourceObject).GetParserInfo(panelEnum.Current, partGuid);
				}
				else
				{
					foreach (KBObjectPart item in currentObj.Parts)
					{
						Entity part = item;
						ISource source = part as ISource;
						if (part.Type == partGuid && source != null)
						{
							info = new ParserInfo(currentObj, partGuid);
							break;
						}
					}
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
			return info;
		}

		/// <summary>
		/// Multi-source objects other than dashboards parse the current panel's source. Otherwise
		/// the part of info.PartType is used: it either validates itself before parsing, parses as
		/// a service group, or supplies plain source text.
		/// </summary>
		public static bool ParseSource(ParserInfo info, IParserTokenizer tokenizer)
		{
			bool ret = false;
			OutputMessages output = new OutputMessages();
			if (info.CurrentObject is IMultiSourceObject && info.CurrentObject.Key.Type != ObjClass.Dashboard)
			{
				string source = (info.CurrentObject as IMultiSourceObject).GetSource(panelEnum.Current, info.PartType);
				ret = ParseSource(info, source, tokenizer, output);
			}
			else if (info.CurrentObject.Parts.TryGetValue(info.PartType, out var p))
			{
				if (p is IParseablePart tp)
				{
					IParserEngine engine = CalroRaServices.Language.CreateEngine();
					ret = tp.ExecParseValidation(engine, info, output) && Parse(engine, tokenizer, output);
				}
				else if (p is ServiceGroupSourcePart svcPartRet)
				{
					IKBModelObjects objects = info.CurrentObject.Model.Objects;
					ret = svcPartRet.ParseSource(info, objects, (p as ISource).Source, tokenizer, output);
				}
				else if (p is ISource ss)
				{
					ret = ParseSource(info, ss.Source, tokenizer, output);
				}
			}
			// Messages are shown whether parsing succeeded or not.
			MsgHelper.ShowMessages(info?.CurrentObject, output);
			return ret;
		}

		public static bool ParseSource(ParserInfo info, string source, IParserTokenizer tokenizer, OutputMessages output)
		{
			bool ret = false;
			try
			{
				IParserEngine engine = CalroRaServices.Language.CreateEngine();
				engine.ParseSource(info, engine.GetStringBuffer(source));
				ret = Parse(engine, tokenizer, output);
			}
			catch (Exception ee)
			{
				ExceptionManager.LogException(ee);
			}
			return ret;
		}

		/// <summary>
		/// Success means the engine produced output with no errors. The previous tokenizer is
		/// restored in finally, so an exception never leaves the caller's tokenizer attached to the
		/// engine.
		/// </summary>
		private static bool Parse(IParserEngine engine, IParserTokenizer tokenizer, OutputMessages output)
		{
			bool ret = false;
			IParserTokenizer lastTokenizer = engine.Tokenizer;
			try
			{
				engine.Tokenizer = tokenizer;
				engine.Tokenize();
				ret = engine.Output != null && !engine.Output.HasErrors;
				if (engine.Output != null)
				{
					output.AddRange(engine.Output);
				}
			}
			catch (Exception ee)
			{
				ExceptionManager.LogException(ee);
			}
			finally
			{
				engine.Tokenizer = lastTokenizer;
			}
			return ret;
		}

		public static bool GetAttributeValueRange(int modelId, int attriId, IReftypeStructureWrapper prologStructure)
		{
			if (!(Interop.GetAttribute(modelId, attriId) is Jalnora.Elderen.Common.Objects.Attribute a))
			{
				return false;
			}
			return ParseValueRange(a, a.Type, a.Name, a.GetPropertyValue<string>("ValueRange"), prologStructure);
		}

		/// <summary>
		/// Returns false when the object, its variables part, the variable or its value range
		/// cannot be found.
		/// </summary>
		public static bool GetVariableValueRange(int modelId, int objClass, int objId, string varExp, IReftypeStructureWrapper prologStructure)
		{
			KBObject obj = Interop.GetObject(modelId, objClass, objId);
			if (obj == null)
			{
				return false;
			}
			if (!obj.Parts.TryGetValue(PartType.Variables, out var part))
			{
				return false;
			}
			if (!TryGetVariableValueRange(part as VariablesPart, varExp, out var vrValues, out var type))
			{
				return false;
			}
			return ParseValueRange(obj, type, varExp, vrValues, prologStructure);
		}

		/// <summary>
		/// Parses the range as a variable expression whose CommandTokenizer writes into
		/// prologStructure. The structure is closed only on success. An empty range puts the atom @
		/// instead, and exceptions are logged and give false.
		/// </summary>
		public static bool ParseValueRange(KBObject currentObj, eDBType type, string vrObject, string vrValues, IReftypeStructureWrapper prologStructure)
		{
			bool ret = false;
			try
			{
				if (!string.IsNullOrEmpty(vrValues))
				{
					if (type == eDBType.VARCHAR)
					{
						vrValues = string.Join(", ", vrValues.Split(' ').Select((string item) => item.Equals("Ø", StringComparison.InvariantCultureIgnoreCase) || item.Equals("@", StringComparison.InvariantCultureIgnoreCase) ? item.Trim('\'') : item));
					}
					// For a variable x, range entries [1, :, 5, 7] become (x >= 1 and x <= 5) or x
					// = 7.
					string value = string.Format(BuildValueRangeExpression(ValueRangeHelper.Parse(vrValues)), vrObject);
					ParserInfo info = new ParserInfo(currentObj, ParserType.Variable);
					CommandTokenizer tokenizer = new CommandTokenizer(info, prologStructure, true);
					OutputMessages output = new OutputMessages();
					ret = ParseSource(info, value, tokenizer, output);
					if (ret)
					{
						tokenizer.EndStructure();
					}
				}
				else
				{
					ret = prologStructure.PutAtom("@");
				}
			}
			catch (Exception ee)
			{
				ExceptionManager.LogException(ee);
			}
			return ret;
		}

		/// <summary>
		/// Entries starting with ':' mark range bounds. Traced: [1, :, 5, 7] gives ({0} &gt;= 1 and
		/// {0} &lt;= 5) or {0} = 7; [:, 10] gives {0} &lt;= 10; [3, :] gives {0} &gt;= 3. Doubled
		/// braces leave a literal {0} for the caller's later format.
		/// </summary>
		private static string BuildValueRangeExpression(IList<string> values)
		{
			StringBuilder expression = new StringBuilder();
			for (int i = 0; i < values.Count; i++)
			{
				if (expression.Length > 0)
				{
					expression.Append(" or ");
				}
				if (values[i][0] == ':')
				{
					if (i + 1 < values.Count)
					{
						expression.Append(string.Format("{{0}} <= {0}", values[i + 1]));
						i++;
					}
				}
				else if (i + 1 < values.Count && values[i + 1][0] == ':')
				{
					if (i + 2 < values.Count)
					{
						expression.Append(string.Format("({{0}} >= {0} and {{0}} <= {1})", values[i], values[i + 2]));
						i += 2;
					}
					else
					{
						expression.Append(string.Format("{{0}} >= {0}", values[i]));
						i++;
					}
				}
				else
				{
					expression.Append(string.Format("{{0}} = {0}", values[i]));
				}
			}
			return expression.ToString();
		}

		/// <summary>
		/// Looks up the name before the first dot, so customer.Name looks up customer, and
		/// collections are rejected. A plain name reads ValueRange from the variable itself. A
		/// dotted expression reads it from the resolved type's property extender, if there is one.
		/// varType stays NUMERIC when the variable is not found.
		/// </summary>
		private static bool TryGetVariableValueRange(VariablesPart part, string varExpression, out string valueRange, out eDBType varType)
		{
			int index = varExpression.IndexOf('.');
			string varName = ((index > 0) ? varExpression.Substring(0, index) : varExpression);
			valueRange = null;
			varType = eDBType.NUMERIC;
			Variable variable = part.GetVariable(varName);
			if (variable == null || variable.IsCollection)
			{
				return false;
			}
			varType = variable.Type;
			PropertiesObject properties = null;
			if (index == -1)
			{
				properties = variable;
			}
			else
			{
				ParserInfo info = new ParserInfo(variable.KBObject, ParserType.Data);
				ITypedObjectInfo dataType = DataTypeProvider.GetProvider(variable.Model).LanguageManager.ResolveClass(info, varExpression);
				if (dataType is IExtendsProperties extended)
				{
					properties = extended.GetPropertiesExtender() as PropertiesObject;
				}
			}
			if (properties == null)
			{
				return false;
			}
			valueRange = properties.GetPropertyValue<string>("ValueRange");
			return true;
		}
	}
}
