/*
 * Builds the comparison tree for a variables part under one "Variables" root node. Standard
 * variables are grouped under a "Standard Variables" child, which is added only when at least one
 * exists. The remaining variables then follow directly under the root. Each group is ordered by
 * name, and each variable node shows name, data type, a yes/no collection flag and description,
 * with an icon chosen by whether it is a collection.
 */
namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Architecture.UI.Framework.Services.Comparer;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Elderen.Common.Resources;
	using Jalnora.Elderen.UI.Resources;
	using Jalnora.Packages.Comparer.UI.Resources;

	internal class VariablesDiffHelper : StructDiffHelper<VariablesPart>
	{
		private static class VarImages
		{
			public const string Root = "Variables";
			public const string Variable = "Variable";
			public const string VariableCollection = "VariableCollection";
		}

		public override StructNodes GetNodes(VariablesPart part)
		{
			// SortedList keeps each group ordered by name with its default comparer. Its Add
			// throws ArgumentException if two variables in the same group share a name.
			SortedList<string, StructNode> stdVarsSorted = new SortedList<string, StructNode>();
			SortedList<string, StructNode> varsSorted = new SortedList<string, StructNode>();

			foreach (Variable var in part.Variables)
			{
				if (var.IsStandard)
				{
					// Standard and non-standard variables are built identically and differ only in
					// which list receives them.
					StructNode stdvar = new StructNode("Variable", var.Name,
						GetData(var, var.IsCollection), GetImage(var.IsCollection ? VariablesDiffHelper.VarImages.VariableCollection : VariablesDiffHelper.VarImages.Variable));
					SetExtendedInfo(stdvar, var);

					stdVarsSorted.Add(var.Name, stdvar);
				}
				else
				{
					StructNode nonStdVar = new StructNode("Variable", var.Name,
						GetData(var, var.IsCollection), GetImage(var.IsCollection ? VariablesDiffHelper.VarImages.VariableCollection : VariablesDiffHelper.VarImages.Variable));
					SetExtendedInfo(nonStdVar, var);

					varsSorted.Add(var.Name, nonStdVar);
				}
			}

			StructNode root = new StructNode("Variables", "Variables",
				new string[] { "Variables" }, GetImage(VariablesDiffHelper.VarImages.Root));

			if (stdVarsSorted.Count > 0)
			{
				// Uses the key "StdVariables" so the group node is told apart from the root, which
				// is keyed "Variables".
				StructNode stdsVarsRoot = new StructNode("Variables", "StdVariables",
					new string[] { "Standard Variables" }, GetImage(VariablesDiffHelper.VarImages.Root));

				stdsVarsRoot.Nodes.AddNodes(stdVarsSorted.Values);
				root.Nodes.AddNode(stdsVarsRoot);
			}

			// Non-standard variables are added after the standard group, so the group node always
			// comes first among the root's children.
			root.Nodes.AddNodes(varsSorted.Values);

			StructNodes nodes = new StructNodes();
			nodes.AddNode(root);
			return nodes;
		}

		/// <summary>
		/// The array order must match CreateColumns: name, data type, collection flag, description.
		/// </summary>
		private static string[] GetData(Variable var, bool isCollection)
		{
			return new string[] { var.Name, var.GetPropertyValue<string>("DataTypeString"), isCollection ? Jalnora.Packages.Comparer.UI.Resources.Messages.Yes : Jalnora.Packages.Comparer.UI.Resources.Messages.No, var.Description };
		}

		protected override DiffColumn[] CreateColumns()
		{
			return new DiffColumn[]
				{
					new DiffColumn("Name", Jalnora.Elderen.UI.Resources.Messages.MMName, 100),
					new DiffColumn("Type", Jalnora.Elderen.UI.Resources.Messages.MMType, 80),
					new DiffColumn("IsCollection", Jalnora.Elderen.UI.Resources.Messages.MMIsCollection, 40),
					new DiffColumn("Description", Jalnora.Elderen.UI.Resources.Messages.MMDescription, 100)
				};
		}

		protected override void LoadNormalizedIcons()
		{
			base.LoadNormalizedIcons();
			AddNormalizedIcon(VariablesDiffHelper.VarImages.Root, Jalnora.Elderen.Common.Resources.Images.VariablesPart);
			AddNormalizedIcon(VariablesDiffHelper.VarImages.Variable, Jalnora.Elderen.UI.Resources.Images.StructureItem);
			AddNormalizedIcon(VariablesDiffHelper.VarImages.VariableCollection, Jalnora.Elderen.UI.Resources.Images.Collection);
		}

		public override bool ShowLineByLineDiff
		{
			get { return true; }
		}
	}
}
