/*
 * Wraps one deployment unit category of a model for property grids and descriptions. The unit
 * reaches its model only through a weakly held DeploymentUnitsPart, which also supplies the
 * per-category property set. The public extender accessor stamps that set with the model and with
 * the unit itself before returning it. The shown name is the category's, both as Description and
 * as the default of a read-only Name property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Entities
{
	[TypeDescriptionProvider(typeof(ExtenderTypeDescriptionProvider<GxDeploymentUnit>))]
	[Jalnora.Common.Helpers.Kmw.KmwElement(Name = "DeployUnit")]
	public class GxDeploymentUnit : IExtendsPropertiesMultiple, IDescriptive, IExtendsProperties, IDescriptive2, IModelable
	{
		public const string GX_DEPLOYUNIT_PROP = "GX_DEPLOYUNIT_PROP";

		private readonly WeakReference<DeploymentUnitsPart> m_Units;
		private readonly PropertiesObject m_DpuProperties;

		/// <summary>
		/// Builds the Name definition before Category is assigned. That works because the resolver
		/// reads the category only when asked for a default.
		/// </summary>
		public GxDeploymentUnit(DeploymentUnitsPart units, DeploymentUnitCategory cat)
		{
			m_Units = new WeakReference<DeploymentUnitsPart>(units);
			m_DpuProperties = new PropertiesObject(GetDpuDefinition());
			Category = cat;
		}

		[Browsable(false)]
		[IgnoreModelIniGeneration]
		[Jalnora.Common.Helpers.Kmw.KmwElement(UseElementRoot = false, Name = "Name")]
		public DeploymentUnitCategory Category { get; set; }

		[Browsable(false)]
		[IgnoreModelIniGeneration]
		[Jalnora.Common.Helpers.Kmw.KmwElement(UseElementRoot = false, Name = "Guid")]
		public Guid CategoryGuid { get { return Category.Guid; } }

		[Browsable(false)]
		public DeploymentUnitsPart ModelPart
		{
			get { return m_Units.GetTarget(); }
		}

		[Browsable(false)]
		public KBModel Model
		{
			// Null when the part is not available.
			get { return this.ModelPart == null ? null : this.ModelPart.Model; }
		}

		[Browsable(false)]
		[Jalnora.Common.Helpers.Kmw.KmwElement(UseElementRoot = false)]
		public PropertiesObject Properties
		{
			get { return (PropertiesObject)GetDeployUnitPropertiesExtender(); }
		}

		internal bool IsDefault
		{
			get { return this.Category.IsDefault; }
		}

		#region Methods

		/// <summary>
		/// Stamps the model and this unit, under GX_DEPLOYUNIT_PROP, onto the part's property set.
		/// The explicit IExtendsProperties implementation below returns the part's set without
		/// stamping.
		/// </summary>
		public ICustomTypeDescriptor GetDeployUnitPropertiesExtender()
		{
			PropertiesObject dpuProps = ModelPart.GetDeploymentUnitProperties(Category);
			if (dpuProps != null)
			{
				dpuProps.SilentSetPropertyValue("Model", this.Model);
				dpuProps.SilentSetPropertyValue(GX_DEPLOYUNIT_PROP, this);
			}
			return dpuProps;
		}

		#endregion

		#region IDescriptive Members

		public string Type
		{
			get { return "DeployUnit"; }
		}

		public string Description
		{
			get
			{
				// Falls back to <UNKNOWN> when the category or its name is null.
				return Category?.Name ?? "<UNKNOWN>";
			}
		}

		bool IDescriptive.IsReadOnly
		{
			get
			{
				return Model.KBVersion.IsFrozen ||
					Udm.Framework.Multiuser.KBStateManager.GetCurrentState(Model.KB.Location, Model.GetDesignModel().Id) == "CopyModel";
			}
		}
		#endregion


		#region IDescriptive Members

		public override string ToString()
		{
			return Description;
		}

		#endregion


		ICustomTypeDescriptor IExtendsProperties.GetPropertiesExtender()
		{
			return ModelPart.GetDeploymentUnitProperties(Category);
		}

		IEnumerable<ICustomTypeDescriptor> IExtendsPropertiesMultiple.GetPropertiesExtenders()
		{
			yield return GetDeployUnitPropertiesExtender();
		}

		private PropDefinitionCollection GetDpuDefinition()
		{
			PropDefinitionCollection dpuDefinitions = new PropDefinitionCollection();
			PropDefinition nameDefinition = new PropDefinition("Name", typeof(string)) { DisplayName = "Name" };
			nameDefinition.Resolvers.Add((IResolver)new NameResolver(this));
			dpuDefinitions.Add(nameDefinition);
			return dpuDefinitions;
		}

		/// <summary>
		/// Resolver for the Name property: always read-only, with no dependencies, and defaulting
		/// to the owner's current category name, so a renamed category changes the shown name.
		/// </summary>
		class NameResolver : IReadOnlyResolver, IDefaultResolver
		{
			private readonly GxDeploymentUnit m_Owner;


			internal NameResolver(GxDeploymentUnit owner)
			{
				m_Owner = owner;
			}

			public bool IsReadOnly(IPropertyBag properties)
			{
				return true;
			}

			public string[] GetDependencies()
			{
				return null;
			}

			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				value = m_Owner.Category.Name;
				return true;
			}
		}

		bool IDescriptive2.IsContentPropertyReadOnly(PropertyDescriptor pd)
		{
			return Model.Parts.Get<DeploymentUnitsPart>().IsPropertyReadOnly(this, pd as PropertySpecDescriptor);
		}
	}
}
