/*
 * Gives the parser a view of the dashboard's Events part. The parser info built here carries a
 * code document, and that document lists the controls that event code can refer to. These are a
 * Menu control with an ActivePage property, one control per child of the items element typed by
 * the model's MenuItem class, and five fixed controls that each expose only the Start event.
 * SDControl supplies the defaults: zero ids, empty properties, no parent and a reserved type id.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Elderen.Common.Services.ControlDefinition;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;

namespace Jalnora.Patterns.Dashboard
{
	public class DashboardOneSource : PatternOneSource
	{

		public override ParserInfo GetParserInfo(PatternInstance instance, System.Guid partGuid)
		{
			// The part GUID is ignored, so every part gets the same Events-based parser info.
			return GetParserInfo(instance);
		}

		public static ParserInfo GetParserInfo(PatternBase instance)
		{
			var info = new ParserInfo(instance, ParserType.OutputData, PartType.Events);
			// The code document is created after the info and points back to it, so both share one
			// ParserInfo.
			info.CodeDocument = new SourceSDCodeDocument(instance, info);
			return info;
		}

		private class SourceSDCodeDocument : ICodeDocument, IControlsProvider, ICodeDocumentInfoProvider
		{
			PatternBase m_Instance;
			/// <summary>
			/// One Start event definition is shared by all five fixed event controls.
			/// </summary>
			private static IMethodInfo s_StartEvent = new EventDefinition("Start");

			public SourceSDCodeDocument(PatternBase instance, ParserInfo info)
			{
				m_Instance = instance;
				ParserInfo = info;
			}

			public KBModel Model
			{
				get { return m_Instance.OwnerObject.Model; }
			}

			public Guid ObjectType
			{
				get { return m_Instance.OwnerObject.Type; }
			}

			public Guid PartType
			{
				get { return Jalnora.Elderen.Common.PartType.Events; }
			}

			public ParserInfo ParserInfo
			{
				get; private set;
			}

			public T GetInfoProvider<T>() where T : class, ICodeDocumentInfoProvider
			{
				// Only this object serves as an info provider. A request for an interface it does
				// not implement returns null through the as cast.
				return this as T;
			}

			/// <summary>
			/// Controls are produced lazily, so the items element is read again on each enumeration
			/// and reflects the current pattern content.
			/// </summary>
			public IEnumerable<Jalnora.Elderen.Common.Controls.IGxControl> Controls
			{
				get
				{
					yield return new SDMenuControl(this.Model);

					var actions = m_Instance.PatternPart.RootElement.SelectSingleElement("items");
					// With no items element, only the menu and the five fixed event controls are
					// listed.
					if (actions != null)
					{
						foreach (PatternInstanceElement action in actions.Children)
						{
							string name = action.Attributes.GetPropertyValueString("Name");
							yield return new SDActionControl(this.Model, name);
						}
					}

					yield return new SDEventControl("Slide", s_StartEvent);
					yield return new SDEventControl("Split", s_StartEvent);
					yield return new SDEventControl("Flip", s_StartEvent);
					yield return new SDEventControl("Cascade", s_StartEvent);
					yield return new SDEventControl("Tabs", s_StartEvent);
				}
			}
		}

		/// <summary>
		/// Each control is also a class definition, so member lookups on a control go through
		/// GetPEMsByType.
		/// </summary>
		private abstract class SDControl : PEMClassDefinition, IGxControl
		{
			string m_ControlName;

			public SDControl(string controlName)
				: this(controlName, RuntimeControlType.Generic)
			{

			}

			public SDControl(string controlName, RuntimeControlType type)
			{
				m_ControlName = controlName;
				Type = type;
			}

			public int Id
			{
				get { return 0; }
			}

			public int AttributeId
			{
				get { return 0; }
			}

			public RuntimeControlType Type
			{
				get;
				private set;
			}

			public PropertiesObject Properties
			{
				// A new empty object is returned on every read, so changes made to it are not
				// kept.
				get { return new PropertiesObject(); }
			}

			public Jalnora.Elderen.Common.Controls.IGxControl IGxControlParent
			{
				get { return null; }
			}

			public override string TypeId => "reserved";

			public override string Name => m_ControlName;

			public override string Namespace => null;

		}

		private class SDEventControl : SDControl
		{
			IMemberInfo m_Event;

			public SDEventControl(string controlName, IMemberInfo @event)
				: base(controlName)
			{
				m_Event = @event;
			}

			public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
			{
				// Unknown acts as a wildcard. Requests for internal members get nothing, and all
				// other requests get the single event.
				if (type == PEMType.Unknown || type == PEMType.Event)
				{
					if (modifier != PEMModifier.Internal)
					{
						yield return m_Event;
					}
				}
			}
		}

		private class SDActionControl : SDControl
		{
			ExternalClassDefinition m_Definition;

			public SDActionControl(KBModel model, string controlName)
				: base(controlName, RuntimeControlType.DataViewInCol)
			{
				// Every action control shares the members of the MenuItem class and differs only
				// by name.
				m_Definition = GetClass(model, "MenuItem");
			}

			static ExternalClassDefinition GetClass(KBModel model, string name)
			{
				DataTypeProvider typeProvider = DataTypeProvider.GetProvider(model);
				return (ExternalClassDefinition)typeProvider.LanguageManager.GetClassByName(model, name);
			}

			public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
			{
				return m_Definition.GetPEMsByType(type, modifier, flags);
			}

			/// <summary>
			/// The type id comes from the MenuItem definition instead of the reserved default.
			/// </summary>
			public override string TypeId => m_Definition.TypeId.ToString();
		}

		private class SDMenuControl : SDControl
		{
			/// <summary>
			/// Describes a method named Item that takes exactly one Character parameter called Name
			/// and returns the type given to its constructor.
			/// </summary>
			class MethodDefinition : IMethodInfo
			{
				ITypedObjectInfo m_ReturnType;

				public MethodDefinition(ITypedObjectInfo type) { m_ReturnType = type; }

				public int MinParameterCount => 1;
				public int MaxParameterCount => 1;
				public IEnumerable<IParameterInfo> Parameters => new List<IParameterInfo>() { new ParameterDefinitionInfo(new Jalnora.Common.Language.Datatypes.Serialization.ParameterData("Name", "Character") { XValue = "10" }) };
				public PEMType PEMType => PEMType.Method;
				public ITypedObjectInfo Type => m_ReturnType;
				public string TypeName => "MenuItem";
				public string Signature => string.Empty;
				public MemberStatus Status => MemberStatus.Defined;
				public string Name => "Item";
				public string Namespace => string.Empty;
				public string FullName => "Item";
			}
			IPropertyInfo m_Property;

			public SDMenuControl(KBModel model)
				: base("Menu", RuntimeControlType.Menu)
			{
				m_Property = new SimplePropertyDefinition("ActivePage");
			}

			public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
			{
				// The menu exposes only ActivePage, under the same wildcard and internal rules as
				// the event controls.
				if (type == PEMType.Unknown || type == PEMType.Property)
				{
					if (modifier != PEMModifier.Internal)
					{
						yield return m_Property;
					}
				}
			}
		}
	}
}
