/*
 * Defines a panel knowledge-base object whose behaviour comes from its WorkWithDevices pattern
 * part. Almost every parser, source, signature and data query is forwarded to the PatternInstance
 * taken from that part. Before forwarding, GetPatternInstanceEx stamps this panel's name, mode and
 * module onto the instance. It also copies the panel's non-default properties across, skipping
 * that copy when no property has changed since the last one. Variables-part queries go to
 * WorkWithDevicesSources with the panel element, and callable signatures come from a helper
 * created in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Interfaces;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Parts;
using Jalnora.Patterns.WorkWithDevices.Resolvers;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Objects
{
	[System.Runtime.InteropServices.Guid("D82625FD-5892-40b0-99C9-5C8559C197FC")]
	[Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor("{270279C3-409D-453b-9476-3C34950DB347}", "SDPanel", "SDPanel", "Jalnora.Genexus.Common.Resources.Images, PanelSD", ModuleInterfaceType = Jalnora.Architecture.Common.ModuleInterfaceType.UserInterface, Description="Panel", DefaultName="Panel")]
	[Jalnora.Architecture.Common.Descriptors.KBObjectComposition(true, typeof(Jalnora.Patterns.WorkWithDevices.Parts.WorkWithDevicesPatternPart),
			typeof(Jalnora.Patterns.WorkWithDevices.Parts.VirtualLayoutPart),
			typeof(Jalnora.Patterns.WorkWithDevices.Parts.VirtualRulesPart),
			typeof(Jalnora.Patterns.WorkWithDevices.Parts.VirtualEventsPart),
			typeof(Jalnora.Patterns.WorkWithDevices.Parts.VirtualConditionsPart),
			typeof(Jalnora.Patterns.WorkWithDevices.Parts.VirtualVariablesPart),
			typeof(Jalnora.Elderen.Common.Parts.DocumentationPart)
			)]	public class SDPanel: Jalnora.Architecture.Common.Objects.KBObject, Jalnora.Packages.Patterns.Objects.IPatternObject, Jalnora.Elderen.Common.Parser.IMultiSourceObject, Jalnora.Architecture.Common.Objects.IKBObject, Jalnora.Common.Properties.IPropertyBag, Jalnora.Elderen.Common.Objects.ICallableObject, Jalnora.Elderen.Common.Objects.ICallableInfo, Jalnora.Elderen.Common.Objects.IPublicMethodsInfo, Jalnora.Elderen.Common.Parts.Providers.IVariablesPartProvider, IMetadataMultipleKBObject, IStyleableObject
	{
#region Public constructors
		/// <summary>
		/// The order matters: property definitions are loaded before anything else runs, and only
		/// then is the change handler subscribed. From that point on, every property edit marks the
		/// cached copy to the pattern instance as stale.
		/// </summary>
		public SDPanel(KBModel model) : base(model, typeof(SDPanel).GUID)
		{
			CheckPropertyDefinitionLoaded();
			InitializeCallableInfo();
			PropertyValueChanged += OnPropertyValueChanged;
		}

		/// <summary>
		/// After the base extension, a name resolver is attached to the Name property, but only if
		/// the definition contains one.
		/// </summary>
		protected override	void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition); 
			if (propDefinition.Contains("Name"))
			{
				propDefinition["Name"].Resolvers.Add(new Jalnora.Elderen.Common.Resolvers.ObjectNameAfterSetHandler());
			}
		}
		/// <summary>
		/// The lock is static, so one lock is shared by every SDPanel. Concurrent constructors
		/// therefore cannot both pass the check below and add the definitions twice.
		/// </summary>
		static private object s_LockProperties = new object();
		private void CheckPropertyDefinitionLoaded()
		{
			lock(s_LockProperties)
			{
				// The absence of an "IsMain" definition is the marker that the instance properties
				// have not been added yet. Once it is present, later constructions skip loading.
				if (GetPropertyDefinition("IsMain") == null)
				{
					string name = "Instance_Properties::SDPanel";
					IDefinitionLoader loader = new Jalnora.Patterns.WorkWithDevices.Resolvers.PATTERNDefinitionLoader();
					PropertiesDefinition instance = new PropertiesDefinition(name, loader, this.GetType());
					AddDefinitions(instance);
					PropertiesDefinition propSchema = PropDefinitionCollection as PropertiesDefinition;
					if (propSchema != null)
					{
						// The general schema, if it is a PropertiesDefinition, is also extended
						// with the SDPanel object definitions.
						propSchema.ExtendPropertyDefinition(":Object:SDPanel");
					}
				}
			}
		}
		public static SDPanel Create(KBModel model)
		{
			return Create<SDPanel>(model);
		}
#endregion
#region Public static methods
		public static SDPanel Get(KBModel model, int id)
		{
			return model.GetObjects<SDPanel>().Get(id);
		}

		public static SDPanel Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<SDPanel>().Get(name);
		}

		public static SDPanel Get(KBModel model, Guid guid)
		{
			return model.GetObjects<SDPanel>().Get(guid);
		}

		public static IEnumerable<SDPanel> GetAll(KBModel model)
		{
			return model.GetObjects<SDPanel>();
		}

		/// <summary>
		/// The part is looked up by its type GUID. The "as" cast gives null if the part stored
		/// there is of another type.
		/// </summary>
		public WorkWithDevicesPatternPart PatternPart
		{
			get 
			{ 
				return Parts[typeof(WorkWithDevicesPatternPart).GUID] as WorkWithDevicesPatternPart;
			}
		}
#endregion

#region Overrides

		/// <summary>
		/// Yields exactly one element, the pattern part's panel element, so Objects also returns a
		/// single item.
		/// </summary>
		public System.Collections.IEnumerable GetPanels()
		{
			yield return PatternPart.PanelElement;
		}

		public IEnumerable<IMetadataKBObject> Objects
		{
			get
			{
				foreach (PatternInstanceElement item in GetPanels())
					yield return item;
			}
		}

		public IEnumerable<Variable> GetVariablesSpec(object obj)
		{
			return GetPatternInstanceEx().GetVariablesSpec(obj);
		} 

		public ParserInfo GetParserInfo(object obj, Guid partGuid)
		{
			return GetPatternInstanceEx().GetParserInfo(obj, partGuid);
		}

		public ParserInfo GetParserInfo(object obj, ParserType type)
		{
			return GetPatternInstanceEx().GetParserInfo(obj, type);
		}

		public string[] GetIdentifier(object obj)
		{
			return GetPatternInstanceEx().GetIdentifier(obj);
		}

		public bool IsValidIdentifier(string[] identifier)
		{
			return GetPatternInstanceEx().IsValidIdentifier(identifier);
		} 

		public string GetSource(object obj, Guid partGuid)
		{
			return GetPatternInstanceEx().GetSource(obj, partGuid);
		}

		public IEnumerable GetDataEnum(object obj)
		{
			return GetPatternInstanceEx().GetDataEnum(obj);
		}

		/// <summary>
		/// With no data argument, the panel's dataSelector settings are pushed onto the panel
		/// element before delegating. Without a reference, the element's dataSelector is reset.
		/// Otherwise the reference is stored as dataSelectorReference, and, if parameters are set,
		/// their Data is stored as dataSelectorParameters.
		/// </summary>
		public IEnumerable<string> GetDataInfo(object obj, object data)
		{
			if (data == null)
			{
				KBObjectReference dsref = GetPropertyValue<KBObjectReference>("dataSelector");
				if (dsref == null)
				{
					PatternPart.PanelElement.Attributes.ResetProperty("dataSelector");
				}
				else
				{
					PatternPart.PanelElement.Attributes.SetPropertyValue("dataSelectorReference", dsref);
					ObjectParametersType parameters = GetPropertyValue<ObjectParametersType>("dataSelectorParameters");
					if (parameters != null)
						PatternPart.PanelElement.Attributes.SetPropertyValue("dataSelectorParameters", parameters.Data);
				}
			}
			return GetPatternInstanceEx().GetDataInfo(obj, data);
		}

		public IEnumerable<Signature> GetSignatures(object obj)
		{
			return GetPatternInstanceEx().GetSignatures(obj);
		}

		public bool HasSource(object obj)
		{
			return GetPatternInstanceEx().HasSource(obj);
		}

		public IEnumerable<Jalnora.Elderen.Common.Controls.IGxControl> GetPanelControls(object obj)
		{
			return GetPatternInstanceEx().GetPanelControls(obj);
		}

		/// <summary>
		/// Sets Name, Mode and Module on the pattern part's PatternInstance every time it is
		/// called, then returns that instance.
		/// </summary>
		public KBObject GetPatternInstance()
		{
			PatternInstance inst = PatternPart.Pattern;
			inst.Name = Name;
			inst.Mode = PatternPart.Mode;
			inst.Module = Module;
			return inst;
		}

		public object GetPatternDefinition()
		{
			return WorkWithDevicesPattern.Definition;
		}

		public PatternInstanceElement GetPatternElement(string xpath)
		{
			return PatternPart.Pattern.PatternPart.SelectSingleElement(xpath);
		}

		#endregion

		#region Methods
		/// <summary>
		/// Every forwarding method goes through here, so the instance they use carries this panel's
		/// current name, mode, module and properties.
		/// </summary>
		public PatternInstance GetPatternInstanceEx()
		{
			PatternInstance result = GetPatternInstance() as PatternInstance;
			CopyPropertiesTo(result);
			return result;
		}

		/// <summary>
		/// Starts true so that the first call copies. OnPropertyValueChanged sets it again, and a
		/// completed copy clears it.
		/// </summary>
		bool propsChanged = true;
		void CopyPropertiesTo(PatternInstance instance)
		{
			if (propsChanged)
			{
				List<KeyValuePair<string, object>> props = new List<KeyValuePair<string, object>>();
				foreach (Property prop in Properties)
				{
					if (!prop.IsDefault)
						props.Add(new KeyValuePair<string, object>(prop.Name, prop.Value));
				}
				// The panel's Key is always sent as well, under the name "__ActualObjectKey",
				// alongside the non-default properties.
				props.Add(new KeyValuePair<string, object>("__ActualObjectKey", Key));
				instance.SetPropertyValues(props);
				propsChanged = false;
				// Second pass: properties that are default here but still set on the instance are
				// reset there. Without it, a value cleared on the panel would stay on the instance
				// from an earlier copy.
				foreach (Property prop in Properties)
				{
					if (prop.IsDefault && !instance.IsPropertyDefault(prop.Name))
						instance.ResetProperty(prop.Name);
				}
			}
		}

		void OnPropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			propsChanged = true;
		}

		/// <summary>
		/// Runs the build helper on the freshly synchronised instance. The method always reports
		/// success.
		/// </summary>
		public bool PreBuildStep()
		{
			WorkWithBuildProcess.SetCalledProceduresAsRest(GetPatternInstanceEx());
			return true;
		}

#endregion


		#region ICallableObject Members
		public KBObject GetKBObject()
		{
			return this;
		}
		#endregion

		#region ICallableInfo/IPublicMethodsInfo

		Jalnora.Elderen.Common.Helpers.ObjectInterfaceHelper m_InterfaceHelper;
		/// <summary>
		/// The signatures helper is handed over as a factory. It is built from the pattern part's
		/// GUID and an empty GUID list.
		/// </summary>
		void InitializeCallableInfo()
		{
			m_InterfaceHelper = new ObjectInterfaceHelper(this, () =>
				new ParmSignaturesHelper(this, typeof(WorkWithDevicesPatternPart).GUID, Enumerable.Empty<Guid>())
			);
		}

		public IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

		public IEnumerable<EntityKey> GetSignatureDependencies()
		{
			return m_InterfaceHelper.GetSignatureDependencies();
		}

		/// <summary>
		/// The panel exposes no public methods, and so there are no dependencies for them.
		/// </summary>
		public IEnumerable<Signature> GetPublicMethods()
		{
			return Enumerable.Empty<Signature>();
		}

		public IEnumerable<EntityKey> GetPublicMethodDependencies()
		{
			yield break;
		}
		#endregion

		#region IVariablesPartProvider implementation
		/// <summary>
		/// The variables-part members work on the panel element directly. They do not go through
		/// GetPatternInstanceEx and so do not trigger the property copy.
		/// </summary>
		public VariablesPart GetPart()
		{
			return WorkWithDevicesSources.GetVariablesPartForPanel(PatternPart.PanelElement);
		}

		public VariablesPart GetPartToSelect()
		{
			return WorkWithDevicesSources.GetVariablesPartToSelectForPanel(PatternPart.PanelElement);
		}

		public void AfterPartUsed(VariablesPart part)
		{
			WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(PatternPart.PanelElement, part);
		}

		public ParserInfo GetParserInfo(ParserType type)
		{
			return WorkWithDevicesSources.GetParserInfoForElement(PatternPart.PanelElement, type);
		}
		#endregion

	
		#region ISignatureProvider Members

		/// <summary>
		/// Because the results are re-yielded from an iterator, GetPatternInstanceEx and the query
		/// only run when enumeration starts, not when this method is called.
		/// </summary>
		public IEnumerable<ISignature> GetSignatures(string[] ids)
		{
			IEnumerable<ISignature> result = GetPatternInstanceEx().GetSignatures(ids);
			foreach (var item in result)
				yield return item;
		}

		/// <summary>
		/// Joins the identifier parts with underscores; for example, parts "A" and "B" give "A_B".
		/// </summary>
		public string GetIdentifier(IMetadataKBObject obj)
		{
			return string.Join("_", GetPatternInstanceEx().GetIdentifier(obj));
		}
		#endregion



		/// <summary>
		/// The theme comes from the ThemeReference of any platform element in the model. Null is
		/// returned when there is no platform element, no attributes or no reference.
		/// </summary>
		public KBObject GetStyleObject(System.ComponentModel.ITypeDescriptorContext context)
		{
			KBObjectReference reference = Helpers.LayoutReferenceHelper.GetAnyPlatformElement(this.Model)?.Attributes?.GetPropertyValue<KBObjectReference>("ThemeReference");
			if (reference == null)
				return null;
			return reference.GetKBObject(this.Model);
		}
	}
}
