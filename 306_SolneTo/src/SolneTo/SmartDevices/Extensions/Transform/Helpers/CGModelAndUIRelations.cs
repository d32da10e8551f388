/*
 * Collects UI-bound expressions from a metadata tree. Cell bindings are tagged CELL and grid
 * bindings GRID. Every Expression value in a user control's render properties is tagged UC.
 * Collect creates a fresh visitor, runs Apply over the root and returns the accumulated list.
 * Visitor always returns false, so the tree is only read. ModelAndUIRelations uses this list to
 * decide which model changes reach the UI.
 */
using System;
using System.Collections.Generic;

using Jalnora.Core;
using Ext = Jalnora.Generators.Extensions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Generators.Metadata.WWSD.Common;




using Jalnora.Architecture.UI.Framework.Packages;




using Jalnora.Generators;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;


namespace SolneTo.SmartDevices.Extensions.Transform.Helpers
{
	/// <summary>
	/// One bound expression plus the kind of binding it came from: CELL, GRID or UC.
	/// </summary>
	public class UIBindingExpression
    {
		public string BindingType { get; set; }
		public Expression Expression { get; set; }
	}

	/// <summary>
	/// A model expression (its text Id and the expression itself) paired with the UI bindings it
	/// ends up affecting; the list starts empty rather than null.
	/// </summary>
	public class UIBindingDependency
    {
		public string Id { get; set; }
		public Expression Expression { get; set; }

		public List<UIBindingExpression> UIBindingsExpressions { get; set; } = new List<UIBindingExpression>();
	}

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

		/// <summary>
		/// Filled in visit order; the same expression may appear several times if several controls
		/// bind it.
		/// </summary>
		List<UIBindingExpression> uiBindings = new List<UIBindingExpression>();

		public UIBindingsVisitor()
		{
			RegisterRules("*");
		}

		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			oOut = o;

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
				// Render property values that are not Expression instances are skipped.
				foreach (object us in ucBinding.RenderPropertiesExpression.Values)
				{
					var expression = us as Expression;
					if (expression != null)
					{						
						uiBindings.Add(new UIBindingExpression() { BindingType = Usercontrol, Expression = expression });
					}
				}
			}

			// Always false: the visitor only gathers bindings and never replaces nodes.
			return false;
		}
	}
}
