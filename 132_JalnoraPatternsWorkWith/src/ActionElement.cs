/*
 * Represents one action of a work-with pattern instance: it holds the action's settings, reads
 * them from and writes them to a pattern instance element, and forwards code and markup generation
 * to a separate implementation object. Each value has a flag that records whether it is still at
 * its default, and saving writes only the values whose flag is cleared. The usual order is to load
 * or construct the action, attach a parent, fill in standard-action defaults with
 * CheckStandardAction, then call CreateImplementation before any generation method. Object, image
 * and class values are kept as references and resolved lazily through the parent chain's model, so
 * those getters need a parent attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Patterns.WorkWith.Helpers;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Patterns.WorkWith.Resources;

namespace Jalnora.Patterns.WorkWith
{
	public class ActionElement : IActionImplementation, IWorkWithInstanceElement
	{
		/// <summary>
		/// Set only by CreateImplementation; the generation methods below call it without a null
		/// check, so calling them before CreateImplementation throws NullReferenceException.
		/// </summary>
		private	IActionImplementation	m_Implementation;

		protected string m_ElementName;
		/// <summary>
		/// Extra named values set through SetPropertyValue. SaveTo writes each non-null one ahead
		/// of the regular attributes, without checking a default flag.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		private string m_Name;
		/// <summary>
		/// Each m_Is...Default flag starts true. Any public setter clears it, and LoadFrom copies
		/// it from the stored element. SaveAttribute skips values whose flag is still true, so a
		/// value left at its default is never written out.
		/// </summary>
		private bool m_IsNameDefault;
		private string m_Caption;
		private bool m_IsCaptionDefault;
		private KBObject m_Gxobject;
		private KBObjectReference m_GxobjectReference;
		private string m_GxobjectName;
		private bool m_IsGxobjectDefault;
		private bool m_InGrid;
		private bool m_IsInGridDefault;
		private bool m_MultiRowSelection;
		private bool m_IsMultiRowSelectionDefault;
		private Image m_Image;
		private KBObjectReference m_ImageReference;
		private bool m_IsImageDefault;
		private Image m_DisabledImage;
		private KBObjectReference m_DisabledImageReference;
		private bool m_IsDisabledImageDefault;
		private PatternThemeClassReference m_DisabledClass;
		private bool m_IsDisabledClassDefault;
		private string m_Tooltip;
		private bool m_IsTooltipDefault;
		private string m_Condition;
		private bool m_IsConditionDefault;
		private PatternThemeClassReference m_ButtonClass;
		private bool m_IsButtonClassDefault;
		private PatternThemeClassReference m_InGridClass;
		private bool m_IsInGridClassDefault;
		private PatternThemeClassReference m_ThemeColumnClass;
		private bool m_IsThemeColumnClassDefault;
		private string m_CallType;
		private bool m_IsCallTypeDefault;
		private string m_CustomCode;
		private bool m_IsCustomCodeDefault;
		private ParametersElement m_Parameters;
		private IWorkWithInstanceElement m_Parent;
		private string m_InternalPath;

		public IWorkWithComponent Component
		{
			get
			{
				// The action must sit directly under a component. For example, an action whose
				// parent is some other element type throws a formatted error naming the action.
				if (Parent is IWorkWithComponent == false)
				{
					throw new PatternApplicationException(Messages.FormatActionNotInComponent(this.Name));
				}
				return (IWorkWithComponent)Parent;
			}
		}

		/// <summary>
		/// Must run before ControlName, ToHtml, Event or the other delegating members, since they
		/// all call through m_Implementation.
		/// </summary>
		internal void							CreateImplementation()
		{
			this.m_Implementation = ActionImplementationFactory.GetActionImplementation(this);
		}

		/// <summary>
		/// Fills blanks from the matching entry in the instance's standard action settings, matched
		/// by Name; it does nothing when there is no match. Merged text values keep any non-empty
		/// current value, and merged object values keep any non-null one. MultiRowSelection and
		/// InGrid are overwritten outright. Caption is merged twice: first with the standard
		/// caption, then with Name as a last fallback.
		/// </summary>
		internal void							CheckStandardAction()
		{
			SettingsActionElement		standardAction = this.Instance.Settings.StandardActions.FindAction(this.Name);
			if (standardAction != null)
			{
				this.MultiRowSelection = false;
				this.Caption = MergeProperty(this.Caption, standardAction.Caption);
				this.Tooltip = MergeProperty(this.Tooltip, standardAction.Tooltip);
				this.InGrid = standardAction.InGrid((IWorkWithComponent)this.Parent);
				this.Condition = MergeProperty(this.Condition, standardAction.DefaultCondition);
				// Because && binds tighter than ||, the image condition on Search applies to
				// Search alone. Image and disabled styling are taken for grid actions, for Insert
				// or Export without the abstract form, or for Search when a standard image exists.
				// Every other action gets only a button class.
				if (this.InGrid || 
					((this.Name == "Insert" || this.Name == "Export") && !this.Instance.UseAbstractForm) || 
					this.Name == "Search" && (standardAction.Image != null))
				{
					this.Image = MergeProperty(this.Image, standardAction.Image);
					this.DisabledImage = MergeProperty(this.DisabledImage, standardAction.DisabledImage);
					this.DisabledClass = MergeProperty(this.DisabledClass, standardAction.DisabledClass);
					this.InGridClass = MergeProperty(this.InGridClass, standardAction.InGridClass);
				}
				else
				{
					// ButtonClass's setter ignores null, so a null result from GetButtonClass
					// leaves the current class and its default flag unchanged.
					this.ButtonClass = MergeProperty(this.ButtonClass, StandardAction.GetButtonClass(this, standardAction));
				}
				Transaction transaction = this.ActionTransaction;
				this.Gxobject = MergeProperty(this.Gxobject, transaction);
				this.Caption = MergeProperty(this.Caption, this.Name);
				// Standard parameters are generated only when none were loaded or added, so
				// parameters the user sets are never mixed with generated ones.
				if (this.Parameters.Count == 0)
				{
					this.SetStandardParameters(transaction);
				}
			}
		}

		/// <summary>
		/// For every action except Export, the first parameter is the literal "TrnMode." plus the
		/// name, followed by one entry per primary key attribute of the transaction. For example,
		/// an Update action on a transaction keyed by CustomerId yields "TrnMode.Update" and
		/// "CustomerId".
		/// </summary>
		private void							SetStandardParameters(Transaction transaction)
		{
			if (this.Name != "Export")
			{
				this.AddParameter("TrnMode." + this.Name);

				foreach (TransactionAttribute tattr in transaction.Structure.Root.PrimaryKey)
				{
					string value =  tattr.Name;
					// Insert has no existing key to pass. A key attribute that the component also
					// receives as a parameter becomes its variable name through
					// Variables.VariableName. Otherwise it is wrapped, so CustomerId becomes
					// "nullvalue(CustomerId)".
					if (this.Name == "Insert")
					{
						if (Component.Parameters.FindParameter(value) == null)
						{
							value = string.Format(CultureInfo.InvariantCulture, "nullvalue({0})", value);;
						}
						else
						{
							value = Variables.VariableName(value);
						}
					}
					this.AddParameter(value);
				}
			}
			else
			{
				this.SetExportStandardParameters();
			}
		}

		/// <summary>
		/// Export takes the grid's current state as parameters, in a fixed order: the grid's own
		/// parameter variables, then each filter attribute's variable, then "&amp;OrderedBy" when
		/// the grid offers an order choice. Any component type other than Grid throws.
		/// </summary>
		private void							SetExportStandardParameters()
		{
			switch(Component.ComponentType)
			{
				case WWComponentType.Grid:
				{
					IGridObject grid = (IGridObject)Component;
					foreach (ParameterElement	p in grid.Parameters)
					{
						this.AddParameter(p.ParameterVariable);
					}
					if (grid.Filter != null)
					{
						foreach(FilterAttributeElement fa in grid.Filter.Attributes)
						{
							this.AddParameter(fa.VariableName);
						}
					}
					if (grid.Orders.NeedsChoice)
					{
						this.AddParameter("&OrderedBy");
					}
					break;
				}
				default:
				{
					throw new PatternApplicationException(Messages.ActionExportNotInGrid);
				}
			}
		}

		/// <summary>
		/// An empty or null text value counts as unset, so "" is replaced by standardValue just as
		/// null is.
		/// </summary>
		private	string							MergeProperty(string value, string standardValue)
		{
			if (string.IsNullOrEmpty(value))
			{
				return standardValue;
			}
			return value;
		}

		/// <summary>
		/// Reference-typed values count as unset only when they are null.
		/// </summary>
		private	TProp							MergeProperty<TProp>(TProp value, TProp standardValue)
			where TProp : class
		{
			if (value == null)
			{
				return standardValue;
			}
			return value;
		}

		/// <summary>
		/// A tab's own transaction takes precedence. Any other parent falls back to the instance's
		/// parent object. This value supplies both the default Gxobject and the key attributes for
		/// standard parameters.
		/// </summary>
		private	Transaction						ActionTransaction
		{
			get
			{
				if (this.Parent is TabElement)
				{
					return ((TabElement)this.Parent).TabTransaction;
				}
				else
				{
					return this.Instance.ParentObject;
				}
			}
		}

		public string							ControlName()
		{
			return this.m_Implementation.ControlName();
		}

		public string							DefineVariables(KBModel model, VariablesWrapper variables)
		{
			return this.m_Implementation.DefineVariables(model, variables);
		}

		public string							ToHtml()
		{
			return this.m_Implementation.ToHtml();
		}

		public string							ToAbstractMarkup()
		{
			return this.m_Implementation.ToAbstractMarkup();
		}

		public string							InitializationCode()
		{
			return this.m_Implementation.InitializationCode();
		}

		public string							EnableDisableCode()
		{
			return this.m_Implementation.EnableDisableCode();
		}

		public string							EnableCode()
		{
			return this.m_Implementation.EnableCode();
		}

		public string							DisableCode()
		{
			return this.m_Implementation.DisableCode();
		}

		/// <summary>
		/// Export produces no event code of its own and skips the implementation entirely. Every
		/// other action delegates.
		/// </summary>
		public string							Event()
		{
			if (this.Name == "Export")
			{
				return string.Empty;
			}
			return this.m_Implementation.Event();
		}

		/// <summary>
		/// Builds a call expression for the target object and throws when neither the object nor
		/// its name is available. Say the object is Foo with parameters "&amp;a": method "Call"
		/// gives "Foo(&amp;a)", and "Popup" gives "Foo.Popup(&amp;a)". When the object cannot be
		/// resolved but its name can, the name is quoted and passed as the first argument, for
		/// example "Call('Foo', &amp;a)", or "Call('Foo')" with no parameters. That form replaces
		/// the "Call" format as well.
		/// </summary>
		internal string							FormatMethod(string method, string parameters)
		{
			if (this.Gxobject == null && string.IsNullOrEmpty(this.GxobjectName))
			{
				throw new PatternApplicationException(Messages.FormatActionNeedsObject(this.Name));
			}

			string forma = "{0}.{1}({2})";
			if (method == "Call")
			{
				forma = "{0}({2})";
			}
			if (this.Gxobject == null)
			{
				forma = "{1}('{0}'" + (string.IsNullOrEmpty(parameters) ? "" : ", ") + "{2})";
			}
			
			return string.Format(CultureInfo.InvariantCulture, forma, this.GxobjectName, method, parameters);
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public ActionElement()
		{
			this.Initialize();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name" type="String">The action name.</param>
		public ActionElement(string name)
		{
			this.Initialize();
			this.Name = name;
		}

		/// <summary>
		/// Initialize
		/// </summary>
		public void Initialize()
		{
			// Resets every value to its default and marks each one as default. It also replaces
			// the extra-property dictionary and the parameter list, so any earlier parameters are
			// dropped. LoadFrom relies on this before reading stored values.
			m_ElementName = "<Unknown>";

			m_XProperties = new Dictionary<string, object>();

			m_Name = "";
			m_IsNameDefault = true;

			m_Caption = "";
			m_IsCaptionDefault = true;

			m_Gxobject = null;
			m_GxobjectReference = null;
			m_GxobjectName = null;
			m_IsGxobjectDefault = true;

			m_InGrid = false;
			m_IsInGridDefault = true;

			m_MultiRowSelection = false;
			m_IsMultiRowSelectionDefault = true;

			m_Image = null;
			m_ImageReference = null;
			m_IsImageDefault = true;

			m_DisabledImage = null;
			m_DisabledImageReference = null;
			m_IsDisabledImageDefault = true;

			m_DisabledClass = null;
			m_IsDisabledClassDefault = true;

			m_Tooltip = "";
			m_IsTooltipDefault = true;

			m_Condition = "";
			m_IsConditionDefault = true;

			m_ButtonClass = null;
			m_IsButtonClassDefault = true;

			m_InGridClass = null;
			m_IsInGridClassDefault = true;

			m_ThemeColumnClass = null;
			m_IsThemeColumnClassDefault = true;

			// The call type starts as "Auto", one of the values in CallTypeValue below.
			m_CallType = "Auto";
			m_IsCallTypeDefault = true;

			m_CustomCode = "";
			m_IsCustomCodeDefault = true;

			m_Parameters = new ParametersElement();
			m_Parameters.Parent = this;
			m_Parameters.ElementName = "parameters";
		}

		/// <summary>
		/// Gets the workwith instance.
		/// </summary>
		public WorkWithInstance Instance
		{
			// Walks up through Parent, so it throws NullReferenceException until a parent is
			// attached. Every lazy reference getter and every class setter goes through it to
			// reach the model.
			get { return this.Parent.Instance; }
		}

		/// <summary>
		/// Gets the parent.
		/// </summary>
		public IWorkWithInstanceElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return this.Parent; }
		}

		/// <summary>
		/// Gets the element name.
		/// </summary>
		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// Gets or sets the value of the name attribute.
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; m_IsNameDefault = false; }
		}

		/// <summary>
		/// Gets or sets the value of the caption attribute.
		/// </summary>
		public string Caption
		{
			get { return m_Caption; }
			set { m_Caption = value; m_IsCaptionDefault = false; }
		}

		/// <summary>
		/// Gets or sets the value of the gxobject attribute.
		/// </summary>
		public KBObject Gxobject
		{
			get 
			{
				// The resolved object is cached. Once it is non-null, later calls return the cache
				// without consulting the reference again.
				if (m_Gxobject == null && m_GxobjectReference != null)
				{
					m_Gxobject = m_GxobjectReference.GetKBObject(Instance.Model);
				}
				return m_Gxobject; 
			}
			set 
			{ 
				m_Gxobject = value; 
				// The setter keeps the object, the reference and the name in step. Assigning null
				// clears all three and still marks the value as non-default.
				m_GxobjectReference = value != null ? new KBObjectReference(value) : null;
				m_GxobjectName = value != null ? value.Name : null;
				m_IsGxobjectDefault = false; 
			}
		}
		public string GxobjectName
		{
			get
			{
				// The name is resolved separately from the object, so FormatMethod can fall back
				// to the name when the object itself cannot be loaded.
				if (m_GxobjectName == null && m_GxobjectReference != null)
				{
					m_GxobjectName = m_GxobjectReference.GetName(Instance.Model);
				}
				return m_GxobjectName;
			}
		}

		/// <summary>
		/// Gets or sets the value of the inGrid attribute.
		/// </summary>
		public bool InGrid
		{
			get { return m_InGrid; }
			set { m_InGrid = value; m_IsInGridDefault = false; }
		}

		/// <summary>
		/// Gets or sets the value of the multiRowSelection attribute.
		/// </summary>
		public bool MultiRowSelection
		{
			get { return m_MultiRowSelection; }
			set { m_MultiRowSelection = value; m_IsMultiRowSelectionDefault = false; }
		}

		/// <summary>
		/// Gets or sets the value of the image attribute.
		/// </summary>
		public Image Image
		{
			get 
			{
				if (m_Image == null && m_ImageReference != null)
				{
					m_Image = (Image)m_ImageReference.GetKBObject(Instance.Model);
				}
				return m_Image; 
			}
			set 
			{ 
				m_Image = value; 
				// The image is stored as a general object reference and cast back to Image when it
				// is resolved lazily.
				m_ImageReference = value != null ? new KBObjectReference((KBObject)value) : null;
				m_IsImageDefault = false; 
			}
		}
		public string ImageName
		{
			get
			{
				if (Image != null)
				{
					return Image.Name;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets or sets the value of the disabledImage attribute.
		/// </summary>
		public Image DisabledImage
		{
			get 
			{
				if (m_DisabledImage == null && m_DisabledImageReference != null)
				{
					m_DisabledImage = (Image)m_DisabledImageReference.GetKBObject(Instance.Model);
				}
				return m_DisabledImage; 
			}
			set 
			{ 
				m_DisabledImage = value; 
				m_DisabledImageReference = value != null ? new KBObjectReference((KBObject)value) : null;
				m_IsDisabledImageDefault = false; 
			}
		}
		public string DisabledImageName
		{
			get
			{
				if (DisabledImage != null)
				{
					return DisabledImage.Name;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets or sets the value of the disabledClass attribute.
		/// </summary>
		public PatternThemeClassReference DisabledClassReference
		{
			get { return m_DisabledClass; }
			set { m_DisabledClass = value; m_IsDisabledClassDefault = false; }
		}
		/// <summary>
		/// The string form wraps the reference. A missing class reads as an empty string, and
		/// assigning null is ignored, which leaves both the reference and its default flag as they
		/// were.
		/// </summary>
		public string DisabledClass
		{
			get
			{
				if (m_DisabledClass != null)
				{
					return m_DisabledClass.ToString(Instance.Model);
				}
				return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_DisabledClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsDisabledClassDefault = false;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the tooltip attribute.
		/// </summary>
		public string Tooltip
		{
			get { return m_Tooltip; }
			set { m_Tooltip = value; m_IsTooltipDefault = false; }
		}

		/// <summary>
		/// Gets or sets the value of the condition attribute.
		/// </summary>
		public string Condition
		{
			get { return m_Condition; }
			set { m_Condition = value; m_IsConditionDefault = false; }
		}

		/// <summary>
		/// Gets or sets the value of the buttonClass attribute.
		/// </summary>
		public PatternThemeClassReference ButtonClassReference
		{
			get { return m_ButtonClass; }
			set { m_ButtonClass = value; m_IsButtonClassDefault = false; }
		}
		/// <summary>
		/// Same pattern as DisabledClass: it reads empty when unset and ignores null on write.
		/// </summary>
		public string ButtonClass
		{
			get
			{
				if (m_ButtonClass != null)
				{
					return m_ButtonClass.ToString(Instance.Model);
				}
				return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_ButtonClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsButtonClassDefault = false;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the inGridClass attribute.
		/// </summary>
		public PatternThemeClassReference InGridClassReference
		{
			get { return m_InGridClass; }
			set { m_InGridClass = value; m_IsInGridClassDefault = false; }
		}
		public string InGridClass
		{
			get
			{
				if (m_InGridClass != null)
				{
					return m_InGridClass.ToString(Instance.Model);
				}
				return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_InGridClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsInGridClassDefault = false;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the themeColumnClass attribute.
		/// </summary>
		public PatternThemeClassReference ThemeColumnClassReference
		{
			get { return m_ThemeColumnClass; }
			set { m_ThemeColumnClass = value; m_IsThemeColumnClassDefault = false; }
		}
		public string ThemeColumnClass
		{
			get
			{
				if (m_ThemeColumnClass != null)
				{
					return m_ThemeColumnClass.ToString(Instance.Model);
				}
				return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_ThemeColumnClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsThemeColumnClassDefault = false;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the callType attribute.
		/// </summary>
		public string CallType
		{
			get { return m_CallType; }
			set { m_CallType = value; m_IsCallTypeDefault = false; }
		}

		/// <summary>
		/// Gets or sets the value of the customCode attribute.
		/// </summary>
		public string CustomCode
		{
			get { return m_CustomCode; }
			set { m_CustomCode = value; m_IsCustomCodeDefault = false; }
		}

		/// <summary>
		/// Gets the list of element of type parameter.
		/// </summary>
		public ParametersElement Parameters
		{
			get { return m_Parameters; }
		}

		/// <summary>
		/// New parameters are appended to the end, and that order is the order they are later saved
		/// in and cloned.
		/// </summary>
		public ParameterElement AddParameter()
		{
			ParameterElement element = new ParameterElement();
			m_Parameters.Add(element);
			return element;
		}
		public ParameterElement AddParameter(string name)
		{
			ParameterElement element = new ParameterElement(name);
			m_Parameters.Add(element);
			return element;
		}
		public ParameterElement FindParameter(string name)
		{
			// Returns the first parameter whose name matches exactly, or whatever Find returns
			// when nothing matches.
			return Parameters.Find(delegate(ParameterElement parameterElement) { return parameterElement.Name == name; });
		}
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// Read all the properties of this element from the Knowledge Base.
		/// </summary>
		/// <param name="element" type="Jalnora.Packages.Patterns.Objects.PatternInstanceElement">An element of type Action.</param>
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			// Only elements typed "Action" are accepted. Any other type throws before the object
			// is touched.
			if (element.Type != "Action")
			{
				throw new PatternInstanceException(string.Format(
					"Objects of class '{0}' can only be loaded from elements of type '{1}'",
					this.GetType().FullName, "Action"));
			}

			// Initialize runs first so that no value, parameter or extra property left from
			// earlier survives the load.
			this.Initialize();
			m_ElementName = element.Name;

			m_Name = element.Attributes.GetPropertyValue<string>("name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("name");
			m_Caption = element.Attributes.GetPropertyValue<string>("caption");
			m_IsCaptionDefault = element.Attributes.IsPropertyDefault("caption");
			// Only the reference is read here; the object and its name stay null until they are
			// first requested. The default flag is read under "gxobject", while the value is read
			// under "gxobjectReference".
			m_GxobjectReference = element.Attributes.GetPropertyValue<KBObjectReference>("gxobjectReference");
			m_IsGxobjectDefault = element.Attributes.IsPropertyDefault("gxobject");
			m_InGrid = element.Attributes.GetPropertyValue<bool>("inGrid");
			m_IsInGridDefault = element.Attributes.IsPropertyDefault("inGrid");
			m_MultiRowSelection = element.Attributes.GetPropertyValue<bool>("multiRowSelection");
			m_IsMultiRowSelectionDefault = element.Attributes.IsPropertyDefault("multiRowSelection");
			m_ImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("imageReference");
			m_IsImageDefault = element.Attributes.IsPropertyDefault("image");
			m_DisabledImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("disabledImageReference");
			m_IsDisabledImageDefault = element.Attributes.IsPropertyDefault("disabledImage");
			m_DisabledClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("disabledClass");
			m_IsDisabledClassDefault = element.Attributes.IsPropertyDefault("disabledClass");
			m_Tooltip = element.Attributes.GetPropertyValue<string>("tooltip");
			m_IsTooltipDefault = element.Attributes.IsPropertyDefault("tooltip");
			m_Condition = element.Attributes.GetPropertyValue<string>("condition");
			m_IsConditionDefault = element.Attributes.IsPropertyDefault("condition");
			m_ButtonClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("buttonClass");
			m_IsButtonClassDefault = element.Attributes.IsPropertyDefault("buttonClass");
			m_InGridClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("inGridClass");
			m_IsInGridClassDefault = element.Attributes.IsPropertyDefault("inGridClass");
			m_ThemeColumnClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("themeColumnClass");
			m_IsThemeColumnClassDefault = element.Attributes.IsPropertyDefault("themeColumnClass");
			m_CallType = element.Attributes.GetPropertyValue<string>("callType");
			m_IsCallTypeDefault = element.Attributes.IsPropertyDefault("callType");
			m_CustomCode = element.Attributes.GetPropertyValue<string>("customCode");
			m_IsCustomCodeDefault = element.Attributes.IsPropertyDefault("customCode");

			// Look for parameters elements.
			foreach (PatternInstanceElement e in element.Children)
			{
				if (e.Name == "parameters")
				{
					// Look for parameter elements.
					foreach (PatternInstanceElement p in e.Children)
					{
						ParameterElement newElement = new ParameterElement();
						newElement.LoadFrom(p);
						this.Parameters.Add(newElement);
					}
				}
			}
		}  //  LoadFrom()

		/// <summary>
		/// Write all the properties of this element to the Knowledge Base.
		/// </summary>
		/// <param name="element" type="Jalnora.Packages.Patterns.Objects.PatternInstanceElement">An element of type Action.</param>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "Action")
			{
				throw new PatternInstanceException(string.Format(
					"Objects of class '{0}' can only be saved to elements of type '{1}'",
					this.GetType().FullName, "Action"));
			}

			// The target element is reinitialized before writing, so any attribute or child it
			// held before is replaced by this action's current state.
			element.Initialize();
			// This flag is set silently for the whole write and reset silently at the end. If an
			// exception is thrown in between, the flag is left set.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Save SavedMetadata properties
			foreach (var item in m_XProperties)
			{
				this.SaveAttribute(element, item.Key, item.Value, false);
			}
			// Each value is written only when its default flag is cleared and it is non-null, so
			// an explicit empty string is still saved while a null value is not.
			this.SaveAttribute(element, "name", m_Name, m_IsNameDefault);
			this.SaveAttribute(element, "caption", m_Caption, m_IsCaptionDefault);
			this.SaveAttribute(element, "gxobjectReference", m_GxobjectReference, m_IsGxobjectDefault);
			this.SaveAttribute(element, "inGrid", m_InGrid, m_IsInGridDefault);
			this.SaveAttribute(element, "multiRowSelection", m_MultiRowSelection, m_IsMultiRowSelectionDefault);
			this.SaveAttribute(element, "imageReference", m_ImageReference, m_IsImageDefault);
			this.SaveAttribute(element, "disabledImageReference", m_DisabledImageReference, m_IsDisabledImageDefault);
			this.SaveAttribute(element, "disabledClass", m_DisabledClass, m_IsDisabledClassDefault);
			this.SaveAttribute(element, "tooltip", m_Tooltip, m_IsTooltipDefault);
			this.SaveAttribute(element, "condition", m_Condition, m_IsConditionDefault);
			this.SaveAttribute(element, "buttonClass", m_ButtonClass, m_IsButtonClassDefault);
			this.SaveAttribute(element, "inGridClass", m_InGridClass, m_IsInGridClassDefault);
			this.SaveAttribute(element, "themeColumnClass", m_ThemeColumnClass, m_IsThemeColumnClassDefault);
			this.SaveAttribute(element, "callType", m_CallType, m_IsCallTypeDefault);
			this.SaveAttribute(element, "customCode", m_CustomCode, m_IsCustomCodeDefault);

			if (m_Parameters != null)
			{
				// The "parameters" container is created only when there is at least one parameter.
				// The loop below then looks it up by name for each child.
				if (m_Parameters.Count > 0)
				{
					PatternInstanceElement e = element.Children.AddNewElement("parameters");
				}
				// Save all parameter elements.
				foreach (ParameterElement child in this.Parameters)
				{
					PatternInstanceElement e = element.Children["parameters"].Children.AddNewElement("parameter");
					child.SaveTo(e);
				}
			}
			// The element's path is copied back after saving so that InternalPath matches where
			// this action now lives.
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}  //  SaveTo()

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (isAttDefault == false && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Create an exact copy of this object.
		/// </summary>
		/// <returns>A new ActionElement object.</returns>
		public ActionElement Clone()
		{
			// The copy has no parent, extra properties, element name or internal path. Every value
			// is assigned through its public setter, so every default flag in the copy is cleared,
			// and SaveTo on the copy writes all of its non-null values.
			ActionElement obj = new ActionElement();

			// Copy 'name' attribute.
			obj.Name = Name;
			obj.Caption = Caption;
			// Reading Gxobject, Image and DisabledImage can resolve references through Instance,
			// so cloning an action that has unresolved references needs a parent attached.
			obj.Gxobject = Gxobject;
			obj.InGrid = InGrid;
			obj.MultiRowSelection = MultiRowSelection;
			obj.Image = Image;
			obj.DisabledImage = DisabledImage;
			obj.DisabledClassReference = DisabledClassReference;
			obj.Tooltip = Tooltip;
			obj.Condition = Condition;
			obj.ButtonClassReference = ButtonClassReference;
			obj.InGridClassReference = InGridClassReference;
			obj.ThemeColumnClassReference = ThemeColumnClassReference;
			obj.CallType = CallType;
			obj.CustomCode = CustomCode;

			// Clone a list of element ParameterElement.
			foreach (ParameterElement child in this.Parameters)
			{
				// Each parameter is cloned on its own and added to the copy's list.
				obj.Parameters.Add(child.Clone());
			}

			return obj;
		}  //  Clone()

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Consumes the path list passed in, removing segments from the caller's list as it
		/// descends. An empty path returns the action itself. A path of only "parameters" returns
		/// the whole list.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string elementName;
			int occurrence;
			WorkWithInstance.ParseChildPath(path[0], out elementName, out occurrence);
			path.RemoveAt(0);
			if (elementName == "parameters")
			{
				if (path.Count == 0)
				{
					return Parameters;
				}

				string parameterName;
				int parameterOccurrence;
				WorkWithInstance.ParseChildPath(path[0], out parameterName, out parameterOccurrence);
				// Below "parameters" the only valid child name is "parameter". Any other name
				// throws, naming both path segments.
				if (parameterName != "parameter")
				{
					throw new PatternInstanceException(
						string.Format("Child '{0}' not found in '{1}'.",
							elementName + "/" + parameterName,
							this.GetType()));
				}

				path.RemoveAt(0);
				// An occurrence outside 0 to Count minus one returns null rather than throwing.
				// For example, occurrence 3 with two parameters yields null, while occurrence 1
				// descends into the second parameter with the rest of the path.
				if (Parameters != null && parameterOccurrence >= 0 && parameterOccurrence < Parameters.Count)
				{
					return Parameters[parameterOccurrence].GetElement(path);
				}
				return null;
			}

			throw new PatternInstanceException(
				string.Format("Child '{0}' not found in '{1}'.",
					elementName,
					this.GetType()));
		}  //  GetElement()

		/// <summary>
		/// Formats this object as a string.
		/// </summary>
		/// <returns>A string representing this element.</returns>
		public override string ToString()
		{
			// Uses the current culture, unlike the invariant culture used for generated code,
			// since this text is only for display.
			return string.Format(CultureInfo.CurrentCulture, "Action ({0})", this.Name);
		}

		/// <summary>
		/// The accepted callType values; the default set in Initialize is Auto.
		/// </summary>
		public static class CallTypeValue
		{
			public const string Call = "Call";
			public const string Link = "Link";
			public const string Auto = "Auto";

		}  //  class CallTypeValue

	}  //  class ActionElement

}  //  namespace Jalnora.Patterns.WorkWith
