/*
 * Turns a screen's controls into Prolog text. Validate round-trips each browsable property value
 * through its type converter and collects positioned error output. GetLines yields one lit_i line
 * per distinctly named control and asserts extra facts into Global.Prolog. GetControlNameSpec
 * builds each control's name term and option list, and user controls get extra options through
 * ControlSourceForUserControl, GetPropertiesRef and GetBasicTypeRef. Grids and user controls are
 * tracked as containers during enumeration so that later var or attribute controls can be attached
 * to them; the nto_children, SDSpec and permission facts are asserted only once GetLines has
 * enumerated past its last control.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.IPC;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Specifier.Helper.ToProlog;
using Newtonsoft.Json;

namespace Jalnora.Specifier.Helper
{
	//based on GXScreenSpec
	internal class SDScreenSpec: BaseScreenSpec
	{
		/// <summary>
		/// Enumeration order matters: a container is matched as a parent only if it was enumerated
		/// before the child.
		/// </summary>
		private readonly IEnumerable<IGxControl> _controls;
		private readonly KBObject _kbObj;
		/// <summary>
		/// Identifier parts joined with dots and lowercased, e.g. {"Panel","Main"} gives
		/// "panel.main"; it is the subject of the property_value and object_permission facts.
		/// </summary>
		private readonly string _requestControlName;

		public SDScreenSpec(IEnumerable<IGxControl> controls, KBObject kbObj, string[] identifier)
		{
            
			_controls = controls;
			_kbObj = kbObj;
			_requestControlName = string.Join(".", identifier).ToLower();
        }

		/// <summary>
		/// Converts every browsable, non-null property value to an invariant string and back so
		/// values that no longer parse show up here; returns false if any conversion threw an
		/// exception carrying output.
		/// </summary>
		protected override bool Validate(OutputMessages msgs)
		{
			bool valid = true;
			foreach (IGxControl control in _controls)
			{
				foreach (PropertyManager.PropertySpecDescriptor propertyDescriptor in control.Properties.GetPropertiesDescriptors())
				{
					if (propertyDescriptor.IsBrowsable)
					{
						if (propertyDescriptor.Value != null)
						{
							try
							{
								TypeDescriptorContext context = new TypeDescriptorContext(propertyDescriptor, control.Properties);
								string stringValue = propertyDescriptor.Converter.ConvertToInvariantString(context, propertyDescriptor.Value);
								propertyDescriptor.Converter.ConvertFromInvariantString(context, stringValue);
							}
							catch (Exception ex)
							{
								// Only exceptions that carry their own output messages are
								// reported; any other exception leaves valid unchanged and the
								// loop goes on.
								IExceptionWithOutput exceptionWithOutput = ex as IExceptionWithOutput;

								if (exceptionWithOutput != null)
								{
									IOutputMessages output = exceptionWithOutput.Output;
									// The output gets the property position and, when the object
									// has an SDLayout part, that part, so messages point at the
									// failing control property.
									SDControlPropertyPosition.SetPosition(propertyDescriptor, output);
									KBObjectPart layout;
									if (_kbObj.Parts.TryGetValue(PartType.SDLayout, out layout))
									   PatternElementPosition.SetPart((VirtualKBObjectPart)layout, output);
									msgs.AddRange(output);

									valid = false;
								}
							}
						}
					}
				}
			}
			return valid;
		}
        /// <summary>
        /// Iterator: nothing runs until enumeration starts, and the facts asserted after the loop
        /// are written only when the caller enumerates to the end.
        /// </summary>
        protected override IEnumerator<string> GetLines()
        {
           if (_controls != null)
			{
			   // Container key (a user control name or the shared grid key) mapped to its own id,
			   // its parent container id and the set of child name terms attached to it.
			   IDictionary<string, KeyValuePair<int, KeyValuePair<int, ISet<string>>>> childrenControls = new Dictionary<string, KeyValuePair<int, KeyValuePair<int, ISet<string>>>>();
			   // Used as a set of lowercased names; a later control whose name matches an earlier
			   // one, ignoring case, is skipped entirely and takes no id.
			   IDictionary<string, object> controlsDictLowercaseNames = new Dictionary<string, object>();
               // Ids start at 1 and advance only for emitted controls, so the ids in lit_i,
               // ctrl_info_i and nto_children line up.
               int nextId = 1;
               foreach (IGxControl c in _controls)
				{
					#region Validate Repeated Control Names
					if (!controlsDictLowercaseNames.ContainsKey(c.Name.ToLower()))
					{
						// BlueP 6025. Case Insensitive Names.
						controlsDictLowercaseNames.Add(c.Name.ToLower(), null);
					#endregion

					List<string> opts = new List<string>();
					string code;
					RuntimeControlType type = c.Type;
					string control_info = string.Empty;

					if (IsControlType(c))
					{
						// The ID property holds a runtime type id; unless the model marks it as a
						// user control type, it replaces c.Type so the name spec is built for that
						// concrete type.
						int id = (int)c.Properties.GetPropertyValue<RuntimeControlType>("ID");
						control_info = ToProlog.ControlSpec.GetControlInfo(c, c.Properties);

						if (control_info != null)
							Global.Prolog.Assert(AssertLines.ctrl_info_i(nextId, 0, control_info));

						if (!CalroRaServices.UserControlsManager.IsUserControlType(_kbObj.Model, id))
						{
							type = (RuntimeControlType)id;
						}
					}

					// code comes back as the normalized control name, or as the attribute id for
					// attribute-bound non-user controls, and is appended as the last option.
					string name = GetControlNameSpec(_kbObj.Model, c, type, nextId, opts, out code, out bool isVarOrAtt);
					opts.Add(code);

					string options = PrologFormat.ToList(opts.ToArray()).Trim();
					// Drops the first and last characters of the list text so the items can be
					// placed directly among the lit_i arguments.
					options = options.Substring(1, options.Length - 2);
					// 0 means the control has no container parent.
					int parentGridOrGroupId = 0;
						if (isVarOrAtt || type == RuntimeControlType.UserControl) // If has an att or var reference, must be child of the cells grid or groups of which has the attribute
					{
							RuntimeControlType parentGridType = RuntimeControlType.Grid;
							IGxControl cparent = c.IGxControlParent;
							// Walks up to the nearest registered container. Grids are stored under
							// the fixed grid key, not by name, so this name lookup can only match
							// user controls registered earlier.
							for (; cparent != null; cparent = cparent.IGxControlParent)
						{
								if (cparent.Type == RuntimeControlType.Grid || cparent.Type == RuntimeControlType.UserControl)
							{
									if (childrenControls.ContainsKey(cparent.Name))
								{
										KeyValuePair<int, KeyValuePair<int, ISet<string>>> parentDict = childrenControls[cparent.Name];

										parentGridOrGroupId = parentDict.Key;
										// The child set receives the name before any parent-id
										// suffix is added below.
										parentDict.Value.Value.Add(name);
										parentGridType = cparent.Type;

										break;
									}
								}
							}
							if (isVarOrAtt && parentGridType == RuntimeControlType.UserControl)
							{
								// Example: a variable inside the user control with id 5 turns
								// ctrl_info(x-N) into ctrl_info(x-N), 5 on the lit_i line.
								name = $"{name}, {parentGridOrGroupId}";
							}

							// Fallback when no user control ancestor was found: the control takes
							// the registered grid as its parent, but only var or attribute
							// controls join the grid's child list.
							if (parentGridOrGroupId == 0 && childrenControls.ContainsKey("[######GRID######]"))
							{
								parentGridOrGroupId = childrenControls["[######GRID######]"].Key;

								if(isVarOrAtt)
								{
									childrenControls["[######GRID######]"].Value.Value.Add(name);
								}
							}
						}

                    yield return AssertLines.lit_i(nextId, 0, name, options);


					if (type == RuntimeControlType.Grid || type == RuntimeControlType.UserControl)
					{
							// Registered after its own lit_i line so later children can find it;
							// every grid shares one key, while user controls are keyed by their
							// names.
							childrenControls.Add(type != RuntimeControlType.Grid ? c.Name : "[######GRID######]",
								new KeyValuePair<int, KeyValuePair<int, ISet<string>>>(nextId, new KeyValuePair<int, ISet<string>>(parentGridOrGroupId, new HashSet<string>())));
					}

					nextId++;
					}
				}

				// Emits one nto_children fact per container; the grid key is written as the atom
				// gridFake instead of the key text.
				foreach (string key in childrenControls.Keys)
				{
					KeyValuePair<int, KeyValuePair<int, ISet<string>>> itemValue = childrenControls[key];
					int childrenId = itemValue.Key;
					int parentId = itemValue.Value.Key;
					string[] childrens = new string[itemValue.Value.Value.Count];
					itemValue.Value.Value.CopyTo(childrens, 0);

					Global.Prolog.Assert($"[rule:nto_children({childrenId}, {parentId}, {(key.Equals("[######GRID######]") ? "gridFake" : PrologFormat.ToString(key))}, {PrologFormat.ToList(childrens)})]");
				}

				//Check if has identifier on Spec, if has add spred attribute on spec to Platform decompose
				if (_kbObj != null && _requestControlName != null)
				{
					// The SDSpec value is asserted as a property_value fact for the requested
					// name; for SpreadSheet, default object permissions are also asserted when
					// integrated security is available.
					string propValue = _kbObj.GetPropertyValue<string>("SDSpec");
					if (propValue != null)
					{
						Global.Prolog.Assert(
							$@"property_value('{PrologFormat.ToString(_requestControlName)}', '{PrologFormat.ToString("SDSpec")}', '{PrologFormat.ToString(propValue)}')");
					}

					if (propValue == "SpreadSheet" && BLServices.IsIntegratedSecurityAvailable)
					{
						foreach (var permission in BLServices.IntegratedSecurity.GetObjectDefaultPermissions(_kbObj))
						{
							Global.Prolog.Assert($@"object_permission('{PrologFormat.ToString(_requestControlName)}', '{permission.Name}', {ObjectSpecConstants.GetPermissionType(permission)}, {ObjectSpecConstants.GetCategory(permission)})");
						}
					}
				}
			}
		}

		/// <summary>
		/// True for the eight types whose ID property GetLines consults: Text, TextBlock, Combo,
		/// CheckBox, Radio, Button, Edit and UserControl.
		/// </summary>
		private bool IsControlType(IGxControl c)
		{
			switch (c.Type)
			{
				case RuntimeControlType.Text:
				case RuntimeControlType.TextBlock:
				case RuntimeControlType.Combo:
				case RuntimeControlType.CheckBox:
				case RuntimeControlType.Radio:
				case RuntimeControlType.Button:
				case RuntimeControlType.Edit:
				case RuntimeControlType.UserControl:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns the name term for lit_i and fills opts, code and isVarOrAtt. Unknown, Grid, Tab,
		/// Line and None return early with a fixed term, leaving opts untouched and isVarOrAtt
		/// false; a Tab returns its own id, e.g. count 4 gives '4'.
		/// </summary>
		private string GetControlNameSpec(KBModel kbm, IGxControl c, RuntimeControlType ct, int count, List<string> opts, out string code, out bool isVarOrAtt)
		{
			code = Normalize.CtrlProlog(c.Name);
			string cod = null;
			isVarOrAtt = false;

			switch (ct)
			{
				case RuntimeControlType.Unknown: return @"'*UNKNOWN*'";
				case RuntimeControlType.Text:
					{
						cod = $"'{ControlSpec.Literal}'";
						break;
					}
				case RuntimeControlType.TextBlock:
					{
						cod = $"'{LocalizationEx.GetTranslation("Literal")}'";
						break;
					}
					

				case RuntimeControlType.Image:
					{
						cod = "'Image'";
						break;
					}
					
				case RuntimeControlType.Combo:
					{
						cod = "'ComboBox'";
						break;
					}
					
				case RuntimeControlType.CheckBox:
					{
						cod = "'CheckBox'";
						break;
					}
					
				case RuntimeControlType.Grid:
					{
						return $"'{ControlSpec.GridSingle}'";
					}
					
				case RuntimeControlType.Radio:
					{
						cod = "'RadioButton'";
						break;
					}
					
				case RuntimeControlType.Tab:
					{
						return $"'{count}'";
					}

				case RuntimeControlType.Line:
					{
						return $"'{ControlSpec.DefaultLine}'";
					}

				case RuntimeControlType.UserControl:
					{
						int typeId = c.Properties.GetPropertyValue<int>("ID");
						
						cod = PrologFormat.ToString(CalroRaServices.UserControlsManager.GetControlInfoById(kbm, typeId).Name.ToLower());

						// Adds user_control_info, user_control_source and possibly has_cursor to
						// opts before the name option below.
						ControlSourceForUserControl(kbm, c, typeId, count, opts);

						break;
					}
				case RuntimeControlType.Button:
					{
						cod = "'PushButton'";
						break;
					}
					
				case RuntimeControlType.Edit:
					{
						cod = "'Edit'";
						break;
					}

				case RuntimeControlType.None: return "'UNKNOWN'";
			}

			// Types without a label fall back to 'Edit' if they can hold an attribute; otherwise
			// the lowercased TypeId is returned and no options are added.
			if (cod == null)
			{						
				if(c.Properties.ContainsPropertyDefinition("Attribute"))
				{
					cod = "'Edit'";
				}
				else
				{
					return c.TypeId.ToLower();
				}
			}
			
			AttributeVariableReference attributeVariable = c.Properties["Attribute"] as AttributeVariableReference;

			// User controls get an sd:control_name option; other controls pair the label with
			// their id, e.g. ctrl_name('CheckBox')-ctrl_id(7).
			if (ct == RuntimeControlType.UserControl)
			{
				opts.Add($"sd:control_name({cod})");
			}
			else
			{
				opts.Add(string.Format("ctrl_name({0})-ctrl_id({1})", cod, count));
			}

			bool variable = false;
			bool attribute = false;
			bool literal = false;
			string name;

			// A leading & marks a control named after a variable: the name term drops the & while
			// code keeps it, and a Caption makes it count as literal.
			if (c.Name.StartsWith("&"))
			{
				variable = true;
				name = Normalize.CtrlProlog(c.Name.Substring(1));
				code = Normalize.CtrlProlog(c.Name);
				literal = c.Properties.GetPropertyValue<StringValue>("Caption") != null;
			}
			else if ((attributeVariable != null) && attributeVariable.IsVariable)
			{
				// Bound through the Attribute property to a variable: the name is the variable
				// name without its first character.
				variable = true;
				name = Normalize.CtrlProlog(attributeVariable.Name.Substring(1));

				if (ct == RuntimeControlType.UserControl)
				{
					code = Normalize.CtrlProlog(c.Name);
				}
				else
				{
					StringValue caption = c.Properties.GetPropertyValue<StringValue>("Caption");
					if (caption != null)
					{
						ParserInfo p = new ParserInfo(_kbObj, ParserType.VarExpression);
						string variables = SourceHelper.FromStorage(caption.ToString(), p).Trim();
						// Each dotted part is normalized and then cut to item.Length characters
						// starting at index 1 of the normalized text; the joined result becomes a
						// ctrl_propvar option.
						variables = string.Join(".", variables.Split('.').Select(item => Normalize.CtrlProlog(item).Substring(1, item.Length)));

						variables = PrologFormat.ToProlog(variables);

						// We are creating a reference (att or var) attribute and not using the controlname convetion __spec material, so we must handmake these.
						// Do not pass the current code var, because it is a controlvariable. We must create the original variable (or/and attribute). 
						opts.Add($"ctrl_propvar({variables})");

						// A caption-backed variable counts as literal, which changes the token var
						// picks.
						literal = true;
					}

					code = Normalize.CtrlProlog(c.Name);
				}
			}
			else if (c.AttributeId > 0)
			{
				// Attribute-bound: the name is the numeric attribute id, and non-user controls
				// also use it as code.
				attribute = true;
				name = c.AttributeId.ToString();
				if (ct == RuntimeControlType.UserControl)
				{
					code = Normalize.CtrlProlog(c.Name);
				}
				else
				{
					code = name;
				}

				// validate_value is added only when ValidateValue is the string Yes, ignoring
				// case.
				if ("Yes".Equals(c.Properties["ValidateValue"] as string, StringComparison.InvariantCultureIgnoreCase))
				{
					opts.Add("validate_value");
				}
			}
			else
			{
				name = Normalize.CtrlProlog(c.Name);
			}

			isVarOrAtt = attribute || variable;

			if (ct != RuntimeControlType.UserControl)
			{
				// Non-user controls carry the binding as an integer token after the name, as
				// produced by var.
				return $"ctrl_info({name}-{(int)var(variable, attribute, literal)})";
			}
			
			return $"sd:control_metadata({name})";
		}		

		/// <summary>
		/// Checks literal first, then variable, then attribute: literal gives KBObjectSourceON even
		/// for a variable, variable alone gives ON, attribute alone gives VariableON, and none
		/// gives Unknown.
		/// </summary>
		private TokensIds var(bool variable, bool attribute, bool literal)
		{
			return literal ? TokensIds.KBObjectSourceON : (variable ? TokensIds.ON : (attribute ? TokensIds.VariableON : TokensIds.Unknown));
		}
		

        
		/// <summary>
		/// Adds to opts a user_control_info term holding the control's literal property specs
		/// joined by commas, a user_control_source term with an empty argument, and has_cursor when
		/// the definition allows a Cursor or Table data source.
		/// </summary>
		private static void ControlSourceForUserControl(KBModel model, IGxControl control, int id, int userControlId, List<string> opts)
		{
			#region Set Control Definition 
			ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetControlInfoById(model, id);

			string controlInfo = string.Join(", ", GetPropertiesRef(control, controlDef));

			opts.Add($"user_control_info({controlInfo})");
			opts.Add(string.Format("user_control_source({0})", ""));

			if (CalroRaServices.UserControlsManager.IsUserControlType(model, id))
			{
				ControlDefinition userControlDef = CalroRaServices.UserControlsManager.GetControlInfoById(model, id);
				
				if (((userControlDef.DataSourceAllowed & DataSourceTypes.Cursor) == DataSourceTypes.Cursor) || ((userControlDef.DataSourceAllowed & DataSourceTypes.Table) == DataSourceTypes.Table))
				{
					opts.Add("has_cursor");
				}
			}
			#endregion
		}

		/// <summary>
		/// Yields one spec for each Literal-flagged property definition other than Attribute that
		/// has a value; DataSource is added at the end only when the definition did not already
		/// list it among those properties.
		/// </summary>
		private static IEnumerable<string> GetPropertiesRef(IGxControl control, ControlDefinition controlDef)
		{
			bool appendCollection = false;

			foreach (PropDefinition propertyDefinition in controlDef.GetPropertiesDefinition())
			{
				if (propertyDefinition.HasFlag("Literal") && propertyDefinition.Name != "Attribute")
				{
					object reference = control.Properties.GetPropertyValue(propertyDefinition.Name);

					// When the plain name has no value, the key qualified with the base control
					// name, BaseControlName~Name, is tried.
					if (reference == null)
					{
						//For Image Control, has two properties to assign resource file and type.
						reference = control.Properties.GetPropertyValue(controlDef.BaseControlName + "~" + propertyDefinition.Name);
					}

					if (reference != null)
					{
						foreach (string spec in GetBasicTypeRef(control, propertyDefinition, reference))
						{
                       yield return spec;
						}
					}

					// Set whenever the definition lists DataSource, even if it had no value, which
					// turns off the fallback below.
					if (propertyDefinition.Name == "DataSource")
					{
						appendCollection = true;
					}
				}
			}

			if (!appendCollection)
			{
				object dataSourceProperty = control.Properties.GetPropertyValue("DataSource");
				if (dataSourceProperty != null)
				{
					foreach (string spec in GetBasicTypeRef(control, control.Properties.GetPropertyDefinition("DataSource"), dataSourceProperty))
			{
				yield return spec;
			}
				}
			}
		}
		/// <summary>
		/// Converts the value to a SpecString with the property's own converter under the invariant
		/// culture; yields at most one string, and nothing when the result is not a SpecString or
		/// its value is empty.
		/// </summary>
		private static IEnumerable<string> GetBasicTypeRef(IGxControl control, PropDefinition def, object reference)
		{
			TypeDescriptorContext context = new TypeDescriptorContext(control.Properties.GetPropertyDescriptor(def.Name), control.Properties);
			SpecString str = def.PropertyConverter.ConvertTo(context, CultureInfo.InvariantCulture, reference, typeof(SpecString)) as SpecString;

			if (str?.Value != null && str.Value.Length > 0)
			{
				yield return StripBrackets(str.Value);
			}
		}

		/// <summary>
		/// Removes at most one leading [ and one trailing ], each on its own: "[a, b]" gives "a, b"
		/// and "[a" gives "a".
		/// </summary>
		private static string StripBrackets(string s)
		{
			if (s.StartsWith("["))
				s = s.Substring(1);
			if (s.EndsWith("]"))
				s = s.Substring(0, s.Length - 1);
			return s;
		}
	}
}
