/*
 * Wraps one GxGenerator as a leaf node in the model explorer tree. The label, data, saved data and
 * selected icon are all read from the wrapped generator each time they are requested.
 */
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using System.Drawing;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using System.Windows.Forms;
using Jalnora.Core.UI;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class GeneratorNode : VirtualNode
	{
		protected readonly GxGenerator m_Object;

		public GeneratorNode(GxGenerator obj)
			: this (obj, false)
		{ }

		/// <summary>
		/// Subclasses can pass true to make the node a container; the public constructor passes
		/// false.
		/// </summary>
		protected GeneratorNode(GxGenerator obj, bool isContainer)
			:base ("", null, null, isContainer)
		{
			m_Object = obj;
		}

		public GxGenerator Generator
		{
			get { return m_Object; }
		}

		public override string Text
		{
			// Uses the generator's ToString; concatenating with "" yields "" when m_Object is
			// null.
			get { return m_Object + ""; }
		}

		public override object Data
		{
			get { return m_Object; }
		}
        public override ISaveableNodeData DataToSave
        {
            get
            {
				// Saves the generator's owning Model, not the generator.
				return new SaveableEntityWraper(m_Object.Model);
			}
        }

		public override Icon SelectedIcon
		{
			get { return Jalnora.Elderen.Common.ModelParts.GeneratorDefinitionFactory.GetIcon(m_Object); }
		}
    }
}
