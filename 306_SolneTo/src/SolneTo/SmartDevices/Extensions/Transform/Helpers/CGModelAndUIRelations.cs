using System;
using System.Collections.Generic;

using Jalnora.Core;
using Ext = Jalnora.Generators.Extensions;
using Jalnora.Packages.GeneXus;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.GeneXus.Objects;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Generators.Metadata.WWSD.Common;

using Jalnora.Generators.Metadata.WWSD.WWPDataContext.PublicClasses;
using Jalnora.Generators.WWSD.IdentityServer;
using Jalnora.Generators.Metadata.WWSD.RESTWS;
using Jalnora.Generators.Metadata.WWSD.Oltp;
using Jalnora.Generators.Metadata.WWSD.Agents;
using Jalnora.Generators.Metadata.WWSD.WebSockets.Common;
using Jalnora.Generators.Metadata.WWSD.Common.Serialization;

using Jalnora.Generators.Metadata.WWSD.UI.ConcreteWidgets;

using Jalnora.UI.Entities;

using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.BE.WebSockets;

using Jalnora.Architecture.Common.Attributes;
using Jalnora.Generators.Metadata.WWSD.UI;
using Jalnora.Composite.Common.Generators;
using Jalnora.Generators.Metadata.WWSD.UI.Widgets;
using Jalnora.Composite.Common;

using Jalnora.Generators.Metadata.WWSD.UI.Extensions;


using Jalnora.Generators;
using Jalnora.Generators.ModelObjectSymbols;
using Jalnora.Generators.Model;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

using Jalnora.Generators.Patterns.WorkWithWeb;

namespace SolneTo.SmartDevices.Extensions.Transform.Helpers
{
	/// <summary>
	/// Pairs a UI binding kind (CELL, GRID or UC) with the expression it displays.
	/// </summary>
	public class UIBindingExpression
    {
		public string BindingType { get; set; }
		public Expression Expression { get; set; }
	}

	/// <summary>
	/// One model expression, with Id as its string form, plus the on-screen bindings it ends up
	/// affecting.
	/// </summary>
	public class UIBindingDependency
    {
		public string Id { get; set; }
		public Expression Expression { get; set; }

		public List<UIBindingExpression> UIBindingsExpressions { get; set; } = new List<UIBindingExpression>();
	}

	/// <summary>
	/// Gathers every expression that is bound to the screen through cells, grids or user controls.
	/// </summary>
	public class UIBindingsVisitor: Jalnora.Generators.Extensions.MetadataVisitor
	{
		private const string Cell = "CELL";
		private const string Grid = "GRID";
		private const string Usercontrol = "UC";

		public static List<UIBindingExpression> Collect(object root)
		{
			UIBindingsVisitor searcher = new UIBindingsVisitor();
			searcher.Apply(root);
			return searcher.uiBindings;
		}

		List<UIBindingExpression> uiBindings = new List<UIBindingExpression>();

		public UIBindingsVisitor()
		{
			RegisterRules("*");
		}

		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			oOut = o;

			// A node that implements both binding interfaces is recorded only as a cell, because
			// cell is checked first.
			if (o is SolneTo.SmartDevices.Extensions.Transform.Bindings.ICellBinding)
			{
				var cellBinding = o as SolneTo.SmartDevices.Extensions.Transform.Bindings.ICellBinding;
				uiBindings.Add(new UIBindingExpression() { BindingType = Cell, Expression = cellBinding.BindingInfo.DataBinding });
			}
			else if (o is SolneTo.SmartDevices.Extensions.Transform.Bindings.IGridBinding)
			{
				var gridBinding = o as SolneTo.SmartDevices.Extensions.Transform.Bindings.IGridBinding;
				uiBindings.Add(new UIBindingExpression() { BindingType = Grid, Expression = gridBinding.BindingInfo.DataBinding});
			}
			else if (o is Jalnora.Generators.Metadata.WWSD.Common.UsercontrolDefinition)
			{
				var ucBinding = o as Jalnora.Generators.Metadata.WWSD.Common.UsercontrolDefinition;
				// Only render properties whose values are expressions count as bindings; any other
				// kind of value is skipped.
				foreach (object us in ucBinding.RenderPropertiesExpression.Values)
				{
					var expression = us as Expression;
					if (expression != null)
					{						
						uiBindings.Add(new UIBindingExpression() { BindingType = Usercontrol, Expression = expression });
					}
				}
			}

			return false;
		}
	}
}
