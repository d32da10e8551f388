/*
 * A model-tree node for one environment: its text comes from the environment's ToString, its icon
 * comes from EnvironmentDefinitionFactory, Data returns the environment itself, and saved data
 * wraps the environment's model as an Entity. The protected constructor lets subclasses turn the
 * node into an expandable container.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Core.UI;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class EnvironmentNode : VirtualNode
	{
		protected readonly GxEnvironment m_Object;

		public EnvironmentNode (GxEnvironment obj) : this (obj, false)
		{
		}

		/// <summary>
		/// The text and icons passed to the base are blank or null because the Text and
		/// SelectedIcon overrides derive them from the environment.
		/// </summary>
		protected EnvironmentNode (GxEnvironment obj, bool isContainer) : base ("", null, null, isContainer)
		{
			m_Object = obj;
		}

		public override string Text
		{
			get { return m_Object.ToString (); }
			// Assignments are ignored, so the text always follows the environment's current
			// ToString.
			protected set { }
		}

		public override object Data
		{
			get { return m_Object; }
		}

		public override ISaveableNodeData DataToSave
		{
			get { return new SaveableEntityWraper ((Entity)m_Object.Model); }
		}

		public override System.Drawing.Icon SelectedIcon
		{
			get { return EnvironmentDefinitionFactory.GetIcon (m_Object); }
			protected set { }
		}
	}
}
