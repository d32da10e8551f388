using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Parm = Jalnora.Elderen.Common.Objects.Parameter;
using ParameterAccess = Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess;
using Jalnora.Aldanix.Common.Parts.RelevantDataCollection;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Aldanix.Common.Helpers
{
	public static class KBObjectHelper
	{
		/// <summary>
		/// Splits a full name such as "MyObj.Level1.Detail" into the instance name (dots allowed)
		/// and the last two dot-separated parts as "Level.PanelType". The greedy instance group
		/// leaves exactly two parts for the subcomponent.
		/// </summary>
		private static readonly Regex s_WWDeviceRegex = new Regex(@"(?<ObjName>([\.\w]+))\.(?<subcomp>([^\.]+\.[^\.]+))", RegexOptions.IgnoreCase);

		public static bool IsWorkflowMapeableType(eDBType type)
		{
			return type == eDBType.NUMERIC ||
				type == eDBType.CHARACTER ||
				type == eDBType.GX_EFILE ||
				type == eDBType.LONGVARCHAR ||
				type == eDBType.BOOLEAN ||
				type == eDBType.DATE ||
				type == eDBType.DATETIME ||
				type == eDBType.VARCHAR;
		}

		public static bool IsWorkflowMapeableParameter(Parm parameter)
		{
			if (parameter.Object is ITypedObject typedObj)
				return IsWorkflowMapeableType(typedObj.Type);
			else
				return false;
		}

		public static IEnumerable<Parm> GetWorkflowParameters(ICallableObject callable)
		{
			// Panels take their parameters from the rules text of the pattern part, not from a
			// signature.
#if SD_PANEL_WAITS // not compiled (issue 17): 706's SDPanel is not built (issue 15), so no callable here is a smart-device panel
			if (callable is SDPanel panelRef)
			{
				foreach (Parm parameter in GetWWDevicesWorkflowMapeableParameters(panelRef.PatternPart.PanelElement))
					yield return parameter;
			}
			else
#endif
			{
				// Falls back to the primary key of a transaction's root level only when the
				// callable has no Reorganization or Rules signature. Those key attributes are
				// always input.
				Signature sig = GetWorflowSignature(callable);
				if (sig != null)
				{
					foreach (Parm parameter in sig.Parameters)
					{
						if (IsWorkflowMapeableParameter(parameter))
							yield return parameter;
					}
				}
				else if (callable is Jalnora.Elderen.Common.Objects.Transaction trn)
				{
					foreach (TransactionAttribute trnAtt in trn.Structure.Root.PrimaryKey)
						yield return new Parm(trnAtt.Attribute, true, ParameterAccess.Input);
				}
			}
		}

		public static IEnumerable<Parm> GetWorkflowParameters(BusinessProcessDiagramObject diagram)
		{
			foreach (RelevantData data in diagram.RelevantDataPart.GetParameters())
			{
				// Anything other than "in" or "out", including a missing value, maps to InAndOut.
				ParameterAccess access = ParameterAccess.InAndOut;
				if (data.GetPropertyValue<string>("PWFAttParamAccess") == "in")
				{
					access = ParameterAccess.Input;
				}
				else if (data.GetPropertyValue<string>("PWFAttParamAccess") == "out")
				{
					access = ParameterAccess.Output;
				}
				yield return new Parm(data, false, access);
			}
		}

		public static IEnumerable<Parm> GetWWDevicesWorkflowMapeableParameters(Jalnora.Packages.Patterns.Objects.PatternInstanceElement panel)
		{
#if SD_PANEL_WAITS // not compiled (issue 17): 706's WorkWithDevicesSources is not built (issue 15), so no Work With Devices panel exists here and its panels give no parameters
			VariablesPart panelVariables = WorkWithDevicesSources.GetVariablesPartForPanel(panel);

			string rules = panel.Attributes.GetPropertyValue<string>("rules");
			if (!String.IsNullOrEmpty(rules))
			{
				ParserInfo info = WorkWithDevicesSources.GetParserInfoForElement(panel, ParserType.UserControlRules);
				IList<RuleDefinition> output = new List<RuleDefinition>();
				if (SourceHelper.LoadSignature(info, rules, false, output))
				{
					foreach (RuleDefinition definition in output)
					{
						foreach (RuleDefinition.ParameterDefinition param in definition.GetParameters())
						{
							if (IsWorkflowMapeableType((eDBType)param.Type.DataType))
							{
								ITypedObject obj = null;
								if (param.IsVar)
								{
									obj = panelVariables.GetVariable(param.Name);
									if (obj == null)
									{
										// A rule parameter with no matching panel variable still
										// gets a Variable built from the rule's type, length and
										// sign, so the caller gets a typed object. It is not shown
										// being added to the panel variables.
										obj = new Variable(param.Name, panelVariables)
										{
											Type = (eDBType)param.Type.DataType,
											Length = param.Length,
											Signed = param.Signed
										};
									}
								}
								else if (param.ObjectKey != null)
									obj = panel.Instance.Model.Objects.Get(param.ObjectKey) as ITypedObject;
								else if (param.BasedOnDomain != 0)
									obj = Domain.Get(panel.Instance.Model, param.BasedOnDomain);
								// The object may still be null when the parameter is neither a
								// variable nor has an object key or a domain. It counts as an
								// attribute only when it resolved to a Genexus Attribute.
								yield return new Parm(obj, obj is Jalnora.Elderen.Common.Objects.Attribute, param.AccessType);
							}
						}
						// Only the first rule definition is read; any further definitions in the
						// rules text are ignored.
						break;
					}

				}
			}
#else
			yield break;
#endif
		}

		public static IEnumerable<Parm> GetWWDevicesWorkflowMapeableParameters(Jalnora.Packages.Patterns.Objects.PatternInstance instance, string panelName)
		{
			PatternInstanceElement panel = GetWWDevicesPanel(instance, panelName);
			if (panel == null)
				yield break;
			foreach (Parm parm in GetWWDevicesWorkflowMapeableParameters(panel))
				yield return parm;
		}

		public static IEnumerable<string> GetWWDevicesLevelsNames(Jalnora.Packages.Patterns.Objects.PatternInstance instance)
		{
			foreach (PatternInstanceElement level in GetWWDevicesLevels(instance)) 
				yield return level.Attributes.GetPropertyValue<string>("name");
		}

		public static IEnumerable<Jalnora.Packages.Patterns.Objects.PatternInstanceElement> GetWWDevicesLevels(Jalnora.Packages.Patterns.Objects.PatternInstance instance)
		{
			if (instance != null)
			{
				// Instances that are not WorkWithDevices give no levels. A null instance also
				// gives an empty sequence.
				if (instance.Type != ObjClass.WorkWithDevices)
					yield break;
				Jalnora.Packages.Patterns.Objects.PatternInstanceElement wwDevteElement = instance.PatternPart.RootElement;
				if (wwDevteElement != null)
					foreach (var level in wwDevteElement.Children.Where(level => level.Type == "Level"))
						yield return level;
			}
		}

		public static Jalnora.Packages.Patterns.Objects.PatternInstanceElement GetWWDevicesLevel(Jalnora.Packages.Patterns.Objects.PatternInstance instance, string name)
		{
			// Throws if a level has no "name" property, since the comparison is called on the
			// level's value.
			return GetWWDevicesLevels(instance).FirstOrDefault(l => l.Attributes.GetPropertyValue<string>("name").Equals(name, StringComparison.InvariantCultureIgnoreCase));
		}

		public static IEnumerable<PatternInstanceElement> GetWWDevicesLevelPanels(PatternInstanceElement level)
		{
			foreach (PatternInstanceElement child in level.Children)
			{
				if (child.Type == "List" || child.Type == "Detail")
					yield return child;
			}
		}

		public static PatternInstanceElement GetWWDevicesPanelOrDefault(KBModel model, string fullName)
		{
			// A name that matches is resolved as instance plus panel, falling back to the default
			// panel when the panel is not found. Any other name is taken as the instance name
			// alone and gets its default panel. Resolution errors are swallowed and give null.
			Match match = s_WWDeviceRegex.Match(fullName);
			if (match.Success)
			{
				try
				{
					var instance = KBObject.ResolveName(model.RootModule, ObjClass.WorkWithDevices, match.Groups[1].Value) as PatternInstance;
					if (instance != null)
						return GetWWDevicesPanelOrDefault(instance, match.Groups[2].Value);
				}
				catch
				{
				}
			}
			else
			{
				try
				{
					var instance = KBObject.ResolveName(model.RootModule, ObjClass.WorkWithDevices, fullName) as PatternInstance;
					if (instance != null)
						return GetDefaultWWDevicesPanel(instance);
				}
				catch
				{
				}
			}
			return null;
		}

		public static string GetWWDevicesPanelName(Jalnora.Packages.Patterns.Objects.PatternInstanceElement panel)
		{
			// Gives "LevelName.PanelType", the same form that GetWWDevicesPanel parses.
			return panel.Parent.Attributes.GetPropertyValue<string>("name") + "." + panel.Type;
		}

		public static PatternInstanceElement GetWWDevicesPanel(Jalnora.Packages.Patterns.Objects.PatternInstance instance, string name)
		{
			if (instance == null || instance.Type != ObjClass.WorkWithDevices)
				return null;
			Jalnora.Packages.Patterns.Objects.PatternInstanceElement wwDevteElement = instance.PatternPart.RootElement;

			if (wwDevteElement != null)
			{
				// Only the first two parts are used, as level name and panel type, both compared
				// ignoring case. A name without a dot finds nothing.
				string[] split = name.Split('.');

				if (split.Length > 1)
				{
					foreach (PatternInstanceElement level in wwDevteElement.Children)
					{
						if (level.Type == "Level" && level.Attributes.GetPropertyValue<string>("name").Equals(split[0], StringComparison.InvariantCultureIgnoreCase))
						{
							foreach (PatternInstanceElement child in level.Children)
							{
								if (child.Type.Equals(split[1], StringComparison.InvariantCultureIgnoreCase))
									return child;
							}
						}
					}
				}
			}
			return null;
		}

		public static Guid GetWWDevicesPanelGuid(PatternInstanceElement panel)
		{
			// The GUID is derived from the parent level's "id" plus the panel type, so it stays
			// the same across calls for the same panel. It throws if the id is not a GUID string.
			return Jalnora.Common.Helpers.Guids.GuidHelper.Create(new Guid(panel.Parent.Attributes.GetPropertyValue<string>("id")), panel.Type, false);
		}

		public static PatternInstanceElement GetWWDevicesPanelOrDefault(Jalnora.Packages.Patterns.Objects.PatternInstance instance, string name)
		{
			PatternInstanceElement panel = GetWWDevicesPanel(instance, name);
			if (panel != null)
				return panel;
			return GetDefaultWWDevicesPanel(instance);
		}

		public static PatternInstanceElement GetDefaultWWDevicesPanel(Jalnora.Packages.Patterns.Objects.PatternInstance instance)
		{
			PatternInstanceElement panel = null;

			foreach (var level in GetWWDevicesLevels(instance))
			{
				foreach (var child in level.Children.Where(c => c.Type == "List" || c.Type == "Detail"))
				{
					// Each List or Detail child overwrites the pick, so a Detail wins and stops
					// the scan; with only Lists, the last List of the first level that has any
					// panel is kept. A level with no panels leaves the pick null and the scan
					// moves on.
					panel = child;
					if (panel.Type == "Detail")
						break;
				}
				if (panel != null)
					break;
			}
			return panel;
		}

		private static Signature GetWorflowSignature(ICallableObject callable)
		{
			return callable.GetSignatures().FirstOrDefault(s => s.Data.Environment == ParserEnvironments.REORGANIZATION || s.Data.Environment == ParserEnvironments.Rules);
		}
	}
}
