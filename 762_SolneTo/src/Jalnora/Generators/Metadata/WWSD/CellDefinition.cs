/*
 * Binds a layout cell from JSON and, through Process, resolves it against a panel model into an
 * HTML control: id, CSS classes, read-only mode, control type, data type, prompt settings, events
 * and field specifier. Process runs the steps in a fixed order: CSS classes first, then
 * IsReadOnly, then GetControlType, which reads the attribute or variable, calls
 * SetPromptProperties and consults the custom properties. SetPromptProperties appends to the
 * CssClasses that Process has just built. Custom properties are normalized lazily through
 * GetCustomProperties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using SolneTo.SmartDevices;
using SolneTo.SmartDevices.Win8;
using SolneTo.SmartDevices.Win8.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Services;
using Newtonsoft.Json;
using Jalnora.Generators.Tools.UIGenerator;

namespace Jalnora.Generators.Metadata.WWSD
{
	[JsonObject]
	public class CellDefinition : HtmlObject, IControl
	{
		/// <summary>
		/// Set in the constructor and never cleared here, so every GetCustomProperties call re-runs
		/// the purge; repeating it changes nothing because stripped keys and null values stay as
		/// they are.
		/// </summary>
		private bool fixcustprop;

		[JsonProperty(PropertyName = "@controlName")]
		public string ControlName { get; set; }

		[JsonProperty(PropertyName = "@attribute")]
		public string Attribute { get; set; }

		[JsonProperty(PropertyName = "@labelPosition")]
		public string LabelPosition { get; set; }

		[JsonProperty(PropertyName = "@labelCaption")]
		public string LabelCaption { get; set; }

		[JsonProperty(PropertyName = "gxLabelClasses")]
		public string LabelClasses { get; set; }

		[JsonProperty(PropertyName = "gxDataClasses")]
		public string DataClasses { get; set; }

		[JsonProperty(PropertyName = "@fieldSpecifier")]
		public string FieldSpecifier { get; set; }

		[JsonProperty(PropertyName = "gxField")]
		public string Field;

		[JsonProperty(PropertyName = "@readonly")]
		public string Readonly { get; set; }

		[JsonProperty(PropertyName = "@autolink")]
		public bool Autolink { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public string Class { get; set; }

		[JsonProperty(PropertyName = "@visible")]
		public bool Visible { get; set; }

		[JsonProperty(PropertyName = "@enabled")]
		public bool Enabled { get; set; }

		[JsonProperty(PropertyName = "@invisibleMode")]
		public string InvisibleMode { get; set; }

		[JsonProperty(PropertyName = "@inviteMessage")]
		public string InviteMessage { get; set; }

		[JsonProperty(PropertyName = "@EnterEvent")]
		public string EnterEvent { get; set; }

		[JsonProperty(PropertyName = "CustomProperties")]
		public Dictionary<string, string> CustomProperties { get; set; }

		[JsonProperty(PropertyName = "gxControlType")]
		public string ControlType { get; set; }

		[JsonProperty(PropertyName = "gxMode")]
		public string Mode { get; set; }

		[JsonProperty(PropertyName = "gxDataType")]
		public string DataType { get; set; }

		public bool IsUserControl { get; set; }

		public string Domain { get; set; }

		public string Picture { get; set; }

		/// <summary>
		/// A cell without a control name is skipped: Process returns null for it.
		/// </summary>
		public bool IsNull { get { return ControlName == null; } }

		public bool IsVisible { get { return Visible; } }

		public bool IsPrompt { get; set; }

		public string PromptCall { get; set; }

		public List<ControlEvent> Events { get; private set; }

		public bool ReadOnly { get; private set; }

		/// <summary>
		/// Reads through GetCustomProperties, so a "__DEFAULT.upload.maximum size" key also
		/// matches, and a "false" value comes back as null.
		/// </summary>
		public string MaximumUploadSize {
			get {
				if (GetCustomProperties() != null &&
					GetCustomProperties().ContainsKey("upload.maximum size"))
					return GetCustomProperties()["upload.maximum size"];

				return null;
			}
		}

		public CellDefinition()
		{
			fixcustprop = true;
			Autolink = false;
			Visible = false;
			Enabled = false;
			CustomProperties = new Dictionary<string, string>();
		}

		/// <summary>
		/// Returns this cell, filled in, when ControlName is set, and null otherwise; the HTML-only
		/// steps run only when the context is an HtmlPanelModelContext.
		/// </summary>
		public override ILayoutObject Process(IPanelModelContext context)
		{

			if (ControlName != null)
			{
				HtmlPanelModelContext htmlContext = context as HtmlPanelModelContext;
				IPanelModel panelModel = context.PanelModel;

				if (htmlContext != null)
				{
					if (htmlContext.Pos != null)
						Pos = new CssPositioning(htmlContext.Pos);

					if (htmlContext.Size != null)
						Size = new HtmlSize(htmlContext.Size);

					if (Class != null)
						Class = Class.Replace(el.TEXTBLOCK, el.TEXT);
                
				}

				Domain = "";
				// The id is built from the panel model and control name for every context type,
				// unlike the CSS classes below.
				Id = Helpers.BuildCotnrolId(panelModel, ControlName);

				if (htmlContext != null)
				{
					CssPositioningClass = Helpers.BuildCssClass(panelModel, ControlName);

                    // Must come before GetControlType, because SetPromptProperties may append "
                    // autocomplete" to this value.
                    CssClasses = string.Format("{0} {1}", Class, CssPositioningClass);

					LabelClasses = string.Format(@"aggregate-label {0}", Class);
					DataClasses = @"aggregate";
				}
				
                // ReadOnly is computed once and feeds both the mode and the control type choice.
                ReadOnly = IsReadOnly(panelModel);

                Mode = ReadOnly ? mode.View : mode.Edit;

                ControlType = GetControlType(panelModel, ReadOnly);

                Events = CommonControlHelper.ProcessEvents(panelModel, this);

				// An Enter event other than "WE" becomes an extra onkeypress event, and the list
				// is created if event processing returned none.
				if (!string.IsNullOrEmpty(EnterEvent) && EnterEvent != "WE")
                {
                    if (Events == null)
                        Events = new List<ControlEvent>();
                    Events.Add(new ControlEvent() { Event = "onkeypress", Action = EnterEvent });
                }
                

				// Built last, after ControlType, DataType and the other resolved values are set on
				// this cell.
				Field = Utils.BuildFieldSpecifier(panelModel.State, this);

				return this;

			}
			return null;
		}

		public override bool AutoGrow
		{
			get
			{
				// Uses the raw dictionary, so a "__DEFAULT.AutoGrow" key matches only after a
				// purge; bool.Parse throws on any value other than true or false.
				return CustomProperties != null &&
				   CustomProperties.ContainsKey("AutoGrow") &&
				   bool.Parse(CustomProperties["AutoGrow"].ToLower());
			}
		}

		/// <summary>
		/// Strips every "__DEFAULT." from keys and turns the value "false" into null, e.g.
		/// {"__DEFAULT.Visible":"false","Width":"10"} gives {"Visible":null,"Width":"10"}; when two
		/// keys collapse to one, the one enumerated later wins.
		/// </summary>
		public static Dictionary<string, string> PurgeProperties(Dictionary<string, string> toBeChanged)
		{
			Dictionary<string, string> changed = new Dictionary<string, string>();
			foreach (var item in toBeChanged)
			{
				if (item.Value == "false")
				{
					changed[item.Key.Replace("__DEFAULT.", "")] = null;
				}
				else
				{
					changed[item.Key.Replace("__DEFAULT.", "")] = item.Value;
				}
			}
			return changed;
		}

		public Dictionary<string, string> GetCustomProperties()
		{
			if (fixcustprop)
				CustomProperties = PurgeProperties(CustomProperties);
			return CustomProperties;
		}

		/// <summary>
		/// An attribute the panel marks as read-only always wins. Otherwise "true" depends on the
		/// layout: with layout "Edit" an existing attribute is editable (false), but a name with no
		/// attribute returns true. "any" is always read-only.
		/// </summary>
		private bool IsReadOnly(IPanelModel panelModel)
		{
			WWattribute attribute;
			Boolean res = ReadAttribute(Attribute, panelModel, out attribute);

			if (res && panelModel.IsReadonlyAttribute(Attribute))
				return true;

			if (Readonly.ToLower() == "true")
			{
				bool isView = panelModel.State.LayoutType.ToLower() != mode.Edit;

				if (attribute != null)
					return isView;

				return !isView;
			}
			if (Readonly.ToLower() == "any")
				return true;

			return false;

		}

		public bool IsData()
		{
			return !string.IsNullOrEmpty(Attribute);
		}

		/// <summary>
		/// Resolution order: a built-in domain type wins, then the user control's WinPhoneControl,
		/// then label cells mapped by database type, and otherwise the WWSDControlType custom
		/// property.
		/// </summary>
		private string GetControlType(IPanelModel model, bool isReadOnly)
		{
			string attrOrVar = Attribute;
			WWattribute attr;
			WWvariable vbl;
			// VARCHAR is the default when neither an attribute nor a variable supplies a type.
			Jalnora.Elderen.Common.eDBType eDBType = Jalnora.Elderen.Common.eDBType.VARCHAR;
			bool attribIsPassword = false;

			Dictionary<Jalnora.Elderen.Common.eDBType, Jalnora.Elderen.Common.Types.BasicDataTypeInfo> basicTypes = Jalnora.Elderen.Common.Types.BasicDataTypeInfo.Types(model.Panel.Model);
			string domain = string.Empty;
			// Attribute path: type, domain and password flag come from the model's attribute
			// definition.
			if (ReadAttribute(attrOrVar, model, out attr))
			{
				Jalnora.Elderen.Common.Objects.Attribute a = Jalnora.Elderen.Common.Objects.Attribute.Get(model.Panel.Model, attrOrVar);
				eDBType = a.Type;

				if (a.DomainBasedOn != null)
					domain = a.DomainBasedOn.QualifiedName.ToString();

				Domain = domain;
				attribIsPassword = a.GetPropertyValue<bool>(UIObjectProperties.ATTRIBUTE_ISPASSWORD);
			}
			if (ReadVariable(attrOrVar, model, out vbl))
			{
				// Walks FieldSpecifier without "&" one segment at a time, stepping into each
				// nested level; the type is taken only when the last segment resolves to a leaf
				// item, e.g. "&Cust.Address.City" reads City inside Address.
				if (vbl.Type == "structure")
				{
					SDT sdt = SDT.Get(model.Panel.Model, new QualifiedName(vbl.TypeName));
					if (sdt != null)
					{
						string[] bits = FieldSpecifier.Replace("&", "").Split(new char[] { '.' });
						SDTLevel lvl = sdt.SDTStructure.Root;
						ISDTStructureItem item = null;
						for (int i = 0; i < bits.Length; i++)
						{
							string member = bits[i];
							item = lvl.GetItem(member);
							if (item is SDTLevel)
								lvl = item as SDTLevel;
						}
						if (item != null && item is SDTItem)
						{
							eDBType = (item as SDTItem).Type;
						}
					}
				}
				else
				{
					Picture = vbl.Picture;
					domain = vbl.Domain;
					Domain = domain;
					// get data type
					foreach (var item in basicTypes)
					{
						if (item.Value.Name.ToLower() == vbl.Type.ToLower())
						{
							eDBType = item.Key;
							break;
						}

					}

					attribIsPassword = vbl.IsPassword;

				}

			}

			SetPromptProperties(attrOrVar, model);

			if (basicTypes.ContainsKey(eDBType))
				DataType = basicTypes[eDBType].Name.ToLower();

			string[] builtInControlTypes = new string[] { wwttype.EmailEdit, wwttype.MultiLineText, wwttype.NumericText,
					 wwttype.PathText, wwttype.PhoneEdit, wwttype.WebEdit, wwttype.WhatsAppMessage };

			// A domain equal to one of these built-in types becomes both the data type and the
			// control type, and the custom properties are not read.
			if (!string.IsNullOrEmpty(domain))
			{
				if (builtInControlTypes.Contains(domain))
				{
					DataType = domain;
					return domain;
				}
			}

			// Both keys are required: the dictionary indexer throws KeyNotFoundException when
			// either is missing after the purge.
			string controlType = GetCustomProperties()["WWSDControlType"];
			IsUserControl = GetCustomProperties()["WWSDIsUserControl"].ToLower() == "true";
			if (IsUserControl)
			{
				ControlDefinition winDef = CalroRaServices.UserControlsManager.GetDefinition(controlType);
				if (!String.IsNullOrEmpty(winDef.WinPhoneControl))
				{
					controlType = winDef.WinPhoneControl;
					return controlType;
				}
			}
			// A label cell gets a type-specific viewer, and for other types a password edit or,
			// when read-only, a plain div.
			if (controlType == eControlType.Label)
			{
				switch (eDBType)
				{

					case Jalnora.Elderen.Common.eDBType.GXDATE:

						return wwttype.Date;


					case Jalnora.Elderen.Common.eDBType.DATETIME:

						return wwttype.Hour;

					case Jalnora.Elderen.Common.eDBType.BLOB:
						return wwttype.ImageBitmap;

					case Jalnora.Elderen.Common.eDBType.BOOLEAN:
						return wwttype.BooleanCheckbox;

					case Jalnora.Elderen.Common.eDBType.VIDEO:
						return wwttype.Video;
					default:
						if (attribIsPassword)
							return wwttype.PasswordEdit;
						if (isReadOnly)
							return eHTMLElements.Div;
						break;
				}

			}

			return controlType;
		}

		/// <summary>
		/// Does nothing in view layouts. A rule without a Control matches when any of its parameter
		/// values names this attribute or variable. A rule with a Control matches on that name
		/// instead, but only if the rule has at least one parameter. Each matching rule overwrites
		/// PromptCall, so the last match wins.
		/// </summary>
		private void SetPromptProperties(string attrOrVar, IPanelModel model)
		{
			PanelDefinition panel = model.Panel;

			if (model.State.LayoutType.ToLower() == mode.View)
				return;

			if (panel.Rules != null && panel.Rules.Prompt != null)
			{
				foreach (var item in panel.Rules.Prompt)
				{
					foreach (var parm in item.Parameters.Parameter)
					{
						if ((parm.Value.ToLower() == attrOrVar.ToLower() && string.IsNullOrEmpty(item.Control))
							|| (!string.IsNullOrEmpty(item.Control) && item.Control.ToLower() == attrOrVar.ToLower()))
						{
							IsPrompt = true;
							if (model is MPage)
							{
								CssClasses += @" autocomplete";
							}
							PromptCall = item.Call;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles only "&amp;" names, looking first in the current data provider's definition and
		/// otherwise in the panel's declared variables.
		/// </summary>
		private bool ReadVariable(string attrOrVar, IPanelModel model, out WWvariable vbl)
		{
			vbl = null;

			if (!attrOrVar.StartsWith("&"))
				return false;

			DataDefinition dataDef = model.Data.Find(d => { return d.DataProvider == model.State.CurrentDataProvider; });
			if (dataDef != null)
				vbl = dataDef.GetVariable(attrOrVar);
			else if (model.Panel.Variables != null)
				vbl = model.Panel.Variables.Variable.Find(v => { return (v.Name == Utils.VariableToName(attrOrVar)); });

			return vbl != null;
		}

		/// <summary>
		/// Returns false for "&amp;" names and throws when the current data provider has no data
		/// definition; otherwise returns true even when no attribute is found, so callers check the
		/// out value for null.
		/// </summary>
		private Boolean ReadAttribute(string attrOrVar, IPanelModel model, out WWattribute attribute)
		{
			attribute = null;
			if (attrOrVar.StartsWith("&"))
				return false;


			DataDefinition dataDef = model.Data.Find(d => { return d.DataProvider == model.State.CurrentDataProvider; });

			if (dataDef == null)
				throw new ApplicationException(Strings.FormatWinNoDataElementFound(model.State.CurrentDataProvider, model.FullName));

			attribute = dataDef.GetAttribute(attrOrVar);

			return true;
		}
	}
}
