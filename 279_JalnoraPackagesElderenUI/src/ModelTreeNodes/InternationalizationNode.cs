/*
 * Builds the localization node that groups languages in the model explorer. The constructor loads
 * the language definition templates. ReloadNodes creates one LanguageDefinitionNode per template,
 * then one more for each KB Language whose name matches no template, sorts them with
 * LanguageDefinitionNodeComparer and adds them as children. GetObjects yields only languages whose
 * name matches a template, so languages without one appear as child nodes but are not listed as
 * objects. Refresh marks the node for reload and raises a Reload change on the model tree, unless
 * IgnoreRefresh is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Definitions;
using Jalnora.Elderen.Common;
using Entity = Jalnora.Udm.Framework.Entity;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Helpers;
using IWin32Window = System.Windows.Forms.IWin32Window;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	using Language = Jalnora.Elderen.Common.Objects.Language;
    /// <summary>
	/// Class representing Internationalization node in model explorer.
	/// </summary>
	public class InternationalizationNode : ObjectsNode<Language, LanguageNode, InternationalizationNode>, IObjectNodeFactory<Language, LanguageNode>
    {
		/// <summary>
		/// Loaded once in the constructor and, being readonly, fixed for the node's lifetime; every
		/// template lookup and reload uses this list.
		/// </summary>
		private readonly List<ObjectTemplate> m_Templates;

        /// <summary>
        /// While true, Refresh returns at once without marking the node or raising any event.
        /// </summary>
        private bool m_IgnoreRefresh;
        internal bool IgnoreRefresh
        { 
            get
            {
                return m_IgnoreRefresh;
            }
            set
            {
                m_IgnoreRefresh = value;
            }
        }

        /// <summary>
		/// Initializes a new instance of <see cref="InternationalizationNode"/> class.
		/// </summary>
		public InternationalizationNode()
			: base(Jalnora.Elderen.UI.Resources.Strings.Localization, Jalnora.Elderen.UI.Resources.Images.Languages)
		{
            m_Templates = DefinitionProvider.LoadDefinitionsForLanguages();
		}

		/// <summary>
		/// Gets the context menu id.
		/// </summary>
		/// <param name="package">Menu package guid</param>
		/// <param name="key">Menu key</param>
		/// <returns>True if the node has a context menu.</returns>
		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = Jalnora.Architecture.UI.Framework.Packages.UIPackageGuid.IxroRen;
			key = "Languages";
			return true;
		}


        #region IObjectList Members

        public IEnumerable<KBObject> GetObjects()
        {
            // An iterator: the KB is queried only when the result is enumerated, and again on each
            // enumeration.
            foreach (Language lang in UIServices.KB.CurrentModel.GetObjects<Language>())
            {
                ObjectTemplate template = FindLanguageDefinition(lang.Name);
                // A language whose name matches no template is skipped here, although ReloadNodes
                // still shows it as a node.
                if (template != null)
                    yield return lang;
            }
        }
        #endregion

		internal void Refresh()
		{
            // Checked first, so a suppressed refresh leaves ShouldReload unchanged.
            if (m_IgnoreRefresh)
                return;

			// ShouldReload is set before the event is raised, so the tree's reload sees the node
			// flagged.
			this.ShouldReload = true;
			UIServices.ModelTree.GetModelTree().OnTreeNodeChanged(this, new TreeNodeChangedEventArgs(this, Architecture.UI.Framework.Packages.TreeNodeAction.Reload));
		}

		/// <summary>
		/// Creates a node from a given object.
		/// </summary>
		/// <param name="kbObject">Object to create the node from.</param>
		/// <returns>Created node.</returns>
		public LanguageNode CreateNode(Language kbObject)
		{
			return new LanguageNode(kbObject);
		}

		private ObjectTemplate FindLanguageDefinition(string definitionName)
		{
			// Returns the first template whose Name equals the given name exactly under string ==,
			// which is case-sensitive, or null when none matches.
			return m_Templates.Find(delegate(ObjectTemplate template) { return template.Name == definitionName; });
		}

		protected override void ReloadNodes(List<IModelTreeNode> nodes)
		{
			List<LanguageDefinitionNode> definitions = new List<LanguageDefinitionNode>();
			foreach (ObjectTemplate language in m_Templates)
			{
				// Template nodes are always built with a null language object, even when a KB
				// language of the same name exists.
				LanguageDefinitionNode languageDefinitionNode = new LanguageDefinitionNode(language.Name, null, language);
				languageDefinitionNode.Parent = this;
				definitions.Add(languageDefinitionNode);
			}

			foreach (Language language in UIServices.KB.CurrentModel.GetObjects<Language>())
            {
				// Only languages without a template are added here, so no name appears twice. For
				// example, with templates "A" and "B" and KB languages "B" and "C", the nodes are
				// A and B from templates and C from this loop.
				if (FindLanguageDefinition(language.Name) == null)
                {
					// Inside this branch the lookup has just returned null, so the node carries
					// the KB language and no template.
					LanguageDefinitionNode languageDefinitionNode = new LanguageDefinitionNode(language.Name, language, FindLanguageDefinition(language.Name));
					languageDefinitionNode.Parent = this;
					definitions.Add(languageDefinitionNode);
				}
			}

			// Sorting runs after both loops so template nodes and KB-only nodes are interleaved in
			// the comparer's order.
			definitions.Sort(new LanguageDefinitionNodeComparer());

			foreach(LanguageDefinitionNode node in definitions)
			{
                 // Children are added in sorted order; nodes is only appended to, never cleared
                 // here.
                 nodes.Add(node);
            }
        }
    }
}
