/*
 * Marks cell data nodes whose attribute and field specifier resolve to an entity property binding.
 * At the root the component and the variable manager are set up and the data providers are
 * gathered; for roots that are neither panels nor dashboards the visitor returns true at once. For
 * each node whose path ends in "Cell/Data", the source is parsed against the first provider's
 * entity item expression. A property-binding result then fills that node's state management info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Core;
using Jalnora.Architecture.Common.Services;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Types;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Helpers.Structure;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/***ProcessUIControlDataBinding action processes the cell data nodes
	 * within the component panel node
	 * Collects set of dataproviders (from DS's)
	 * For every cell data node check if its attribute and field specifier form a data binding
	 * Sets state maintenance information for current supported data bindings 
	 * */
	public class ProcessUIControlDataBinding : MetadataVisitor
	{
		private AComponentUIModel component;
		/// <summary>
		/// Keyed by provider name; when a provider name is seen again, its first definition is
		/// kept.
		/// </summary>
		private Dictionary<string, DataDefinition> dataProviders = new Dictionary<string, DataDefinition>();
		private MetadataVariablesManager variablesManager = new MetadataVariablesManager();

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{

			oOut = o;
			if (path == "/")
			{
				component = RootNode as AComponentUIModel;
				variablesManager.Initialize(RootNode as AComponentUIModel);
				collectDPs(RootNode as ComponentDefinition);
				if (component is PanelDefinition)
				{
					PanelDefinition panel = component as PanelDefinition;
					variablesManager.Initialize(panel);
				}
				else if (component is DashboardDefinition)
				{
					DashboardDefinition dash = component as DashboardDefinition;
					variablesManager.Initialize(dash);
				}
				else
				{
					return true;
				}
			}

			if (o is IControlDataBinding && path.EndsWith("Cell/Data"))
			{
				Expression dataBinding = null;
				CellDefinition uc = o as CellDefinition;
				// Null parts are dropped before joining, so Attribute "Customer" with
				// FieldSpecifier "Name" gives "Customer.Name", and a null specifier gives just
				// "Customer".
				string src = String.Join(".", new List<string> { uc.Attribute, uc.FieldSpecifier }.Where(s => s != null));
				dataBinding = ExpressionsParser.ParseBindingExpression(getDataBindingItem(), src, variablesManager);
				
				PropertyExpression binding = dataBinding as PropertyExpression;
				IControlDataBinding data = o as IControlDataBinding;
				
				if (binding != null && data != null)
				{
					data.StateManagementInfo.BindingPropName = MetadataVariablesManager.NormalizeName(binding.PropName);
					data.StateManagementInfo.HasControlDataBinding = true;
					data.StateManagementInfo.TargetEntityExpression = dataBinding;
					data.StateManagementInfo.EntityStateExpression = getEntityStateExpression(dataBinding);

					// This is the same object as dataBinding, so normalizing its PropName here
					// changes the stored target expression itself.
					PropertyExpression propertyExpression = data.StateManagementInfo.TargetEntityExpression as PropertyExpression;
					if (propertyExpression != null)
					{
						propertyExpression.PropName = MetadataVariablesManager.NormalizeName(propertyExpression.PropName);
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Follows Target links down a property chain and returns the first expression that is not
		/// a property, so for a.b.c it returns a.
		/// </summary>
		private Expression getEntityStateExpression(Expression dataBinding)
		{
			if (dataBinding is PropertyExpression)
				return getEntityStateExpression((dataBinding as PropertyExpression).Target);
			return dataBinding;
		}

		private Expression getDataBindingItem()
		{
			// With no providers the binding is parsed without an item expression; otherwise the
			// first entry the dictionary enumerates is used.
			if (dataProviders.Count > 0)
			{
				return dataProviders.First().Value.DataExpressions.EntityItemExpression;
			}
			else
			{
				return null;
			}
		}

		/**
		 * Registers dataproviders defined in the component definition
		 * and, for detail definitions, in each of their sections
		 * */
		private void collectDPs(AComponentUIModel compDef)
		{
			// Sections of a detail definition are components too, so their providers are gathered
			// by recursion.
			if (compDef == null) return;
			foreach (DataDefinition dp in compDef.Data)
			{
				if (!dataProviders.ContainsKey(dp.DataProvider))
				{
					dataProviders.Add(dp.DataProvider, dp);
				}
			}
			if (compDef is WWDetailDefinition)
			{
				WWDetailDefinition gridDef = compDef as WWDetailDefinition;
				foreach(WWSectionDefinition section in gridDef.Sections.Section)
				{
					collectDPs(section);
				}
			}
		}
	}
}
