/*
 * Builds the model-tree branch for languages. InternationalizationNode lists one
 * LanguageDefinitionNode for each language template loaded from the definitions, plus one for each
 * language in the current model that has no template, sorted by text. Checking a template node
 * whose language is absent runs a LanguageTask that imports the template's file into the current
 * model. Unchecking a node deletes its language after confirmation, unless that language is named
 * by the target model's idTRANSLATE_TO_LANGUAGE property or the KB's TranslateToLanguageId
 * property. IgnoreRefresh, set by the child nodes around the import, makes Refresh return early
 * while the task runs.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Definitions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class InternationalizationNode : ObjectsNode<Language, LanguageNode, InternationalizationNode>, IObjectList, IObjectNodeFactory<Language, LanguageNode>
	{
		/// <summary>
		/// Loaded once in the constructor; ReloadNodes and FindLanguageDefinition both read this
		/// list, so they agree on which languages have a template.
		/// </summary>
		readonly List<ObjectTemplate> m_Templates;

		bool m_IgnoreRefresh;
		/// <summary>
		/// Set true by LanguageDefinitionNode.OnCheckChanged only for the duration of the import
		/// task, and reset in a finally block.
		/// </summary>
		internal bool IgnoreRefresh
		{
			set { m_IgnoreRefresh = value; }
			get { return m_IgnoreRefresh; }
		}

		public InternationalizationNode() : base(Strings.Localization, Images.Languages)
		{
			m_Templates = DefinitionProvider.LoadDefinitionsForLanguages();
		}
		
		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = UIPackageGuid.IxroRen;
			key = "Languages";
			return true;
		}
	
		/// <summary>
		/// Yields only those model languages whose name matches a template, so a language without a
		/// definition is left out here even though ReloadNodes still shows a node for it.
		/// </summary>
		public IEnumerable<KBObject> GetObjects()
		{
			foreach (Language language in UIServices.KB.CurrentModel.GetObjects<Language>())
				if (FindLanguageDefinition(language.Name) != null)
					yield return language;
		}

		/// <summary>
		/// Marks the node for reload and reports an Added change to the model tree, which is what
		/// makes the children be rebuilt through ReloadNodes.
		/// </summary>
		internal void Refresh()
		{
			if (m_IgnoreRefresh) return;

			ShouldReload = true;
			UIServices.ModelTree.GetModelTree().OnTreeNodeChanged(this, new TreeNodeChangedEventArgs(this, TreeNodeAction.Added));
		}

		#region IObjectNodeFactory<Language,LanguageNode> Members

		public LanguageNode CreateNode(Language kbObject)
		{
			return new LanguageNode(kbObject);
		}

		#endregion
	
		/// <summary>
		/// Uses an exact, case-sensitive name match and returns the first matching template, or
		/// null when none matches.
		/// </summary>
		ObjectTemplate FindLanguageDefinition(string definitionName)
		{
			return m_Templates.Find(delegate(ObjectTemplate template)
			{
				return template.Name == definitionName;
			});
		}

		/// <summary>
		/// Template nodes come first, and each finds its language by name in its constructor. Then
		/// every model language with no template gets a node that holds the real object and a null
		/// template. Example: templates English and Spanish, model languages English and Custom,
		/// gives Custom (no check box, removable), English (checked) and Spanish (unchecked).
		/// </summary>
		protected override void ReloadNodes(List<Jalnora.Architecture.UI.Framework.Controls.IModelTreeNode> nodes)
		{
			List<LanguageDefinitionNode> list = new List<LanguageDefinitionNode>();

			foreach (ObjectTemplate template in m_Templates)
			{
				list.Add(new LanguageDefinitionNode(template.Name, null, template){Parent = this});
			}

			foreach (Language realObject in UIServices.KB.CurrentModel.GetObjects<Language>())
			{
				if (FindLanguageDefinition(realObject.Name) == null)
					list.Add(new LanguageDefinitionNode(realObject.Name, realObject, FindLanguageDefinition(realObject.Name)) { Parent = this });	
			}
			// The sort mixes template nodes and model-only nodes into one alphabetical order by
			// display text.
			list.Sort(new LanguageDefinitionNodeComparer());

			foreach (LanguageDefinitionNode node in list)
			{
				nodes.Add(node);
			}
		}
	}

	/// <summary>
	/// Tree node for one language name. It has a check box only when backed by a template, and the
	/// check mark shows whether the language exists in the current model.
	/// </summary>
	public class LanguageDefinitionNode : VirtualNode
	{
		readonly ObjectTemplate m_Template;
		readonly Language m_Language;
		ObjectNode m_LanguageObjectNode;
		internal InternationalizationNode Parent { get; set; }

		public LanguageDefinitionNode(string text, Language language, ObjectTemplate template) : base(text, Jalnora.Architecture.UI.Framework.Helper.IconProvider.GetKBObjectIcon(typeof(Language).GUID), Jalnora.Architecture.UI.Framework.Helper.IconProvider.GetKBObjectIcon(typeof(Language).GUID), false)
		{
			// When no language is passed, it is looked up by the node text, so a template node
			// shows as checked if the model already has a language of that name.
			m_Language = language ?? Language.Get(UIServices.KB.CurrentModel, text);
			HasCheck = template != null;
			Checked = m_Language != null;
			m_Template = template;
		}
	
		/// <summary>
		/// Only nodes without a template can be removed; QueryState uses this result to decide
		/// whether Delete is visible.
		/// </summary>
		public override bool CanRemove()
		{
			return m_Template == null;
		}

		/// <summary>
		/// Creates the wrapped ObjectNode on first use so the icon reflects the actual language
		/// object. When there is no language, the virtual node's own icon is used.
		/// </summary>
		public override System.Drawing.Icon UnselectedIcon
		{
			get
			{
				if (m_Language != null)
				{
					if (m_LanguageObjectNode == null)
						m_LanguageObjectNode = ObjectNode.Create(m_Language, false);

					return m_LanguageObjectNode.UnselectedIcon;
				}
				return base.UnselectedIcon;
			}
		}

		public override System.Drawing.Icon SelectedIcon
		{
			get { return UnselectedIcon; }
		}

		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = UIPackageGuid.IxroRen;
			key = "Language";
			return true;
		}

		/// <summary>
		/// Looks the language up by Text at call time rather than using m_Language, so a language
		/// imported after this node was built still opens.
		/// </summary>
		public override void DoDefaultAction()
		{
			Language language = Language.Get(UIServices.KB.CurrentModel, Text);
			if (language != null)
				UIServices.Objects.Open(language, OpenDocumentOptions.CurrentVersion);
		}

		public override CommandKey DefaultActionCommand
		{
			get
			{
				return CommandKeys.Core.OpenSelectedObject;
			}
		}

		/// <summary>
		/// Commands are delegated to the wrapped object node; with no language in the model nothing
		/// is handled and false is returned.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData)
		{
			if (m_Language != null)
			{
				if (m_LanguageObjectNode == null)
					m_LanguageObjectNode = ObjectNode.Create(m_Language, false);

				return m_LanguageObjectNode.Exec(cmdKey, commandData);
			}
			return false;
		}

		/// <summary>
		/// Delete is answered here before any delegation, so this node's removal rule overrides
		/// whatever the object node would report.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData, ref CommandStatus status)
		{		
			if(cmdKey == CommandKeys.Core.Delete)
			{
				status.Visible(CanRemove());
				return true;
			}

			if (m_Language != null)
			{
				if (m_LanguageObjectNode == null)
					m_LanguageObjectNode = ObjectNode.Create(m_Language, false);

				return m_LanguageObjectNode.QueryState(cmdKey, commandData, ref status);
			}
			return base.QueryState (cmdKey, commandData, ref status);
		}
		
		public override object Data
		{
			get { return m_Language; }
		}

		/// <summary>
		/// Vetoes a change by returning false. Only unchecking an existing language is guarded: it
		/// is refused if the language is a translation target, and otherwise requires user
		/// confirmation. Checking is always allowed.
		/// </summary>
		public override bool OnCheckChanging(bool checkStatus)
		{
			Language language = Language.Get(UIServices.KB.CurrentModel, Text);
			if (language != null && !checkStatus)
			{
				// The target-model check is skipped when there is no target model or when the
				// property does not apply to it.
				KBModel targetModel = UIServices.KB.WorkingEnvironment.TargetModel;
				if(targetModel != null && targetModel.GetPropertyDescriptor("idTRANSLATE_TO_LANGUAGE").IsApplicable)
				{
					Jalnora.Elderen.Common.CustomTypes.LanguageReference translateToLanguage = targetModel.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LanguageReference>("idTRANSLATE_TO_LANGUAGE");

					if (translateToLanguage != null && translateToLanguage.ObjName == language.Name)
					{
						Jalnora.Common.Controls.Basic.StandardMessageBox.Information(Messages.FormatCannotDeleteDefaultLanguage(language.GetFullName()));
						return false;
					}
				}

				Jalnora.Elderen.Common.CustomTypes.LanguageReference translateFromLanguage = (UIServices.KB.CurrentKB.Properties["TranslateToLanguageId"] as Jalnora.Elderen.Common.CustomTypes.LanguageReference);
				if (translateFromLanguage != null && translateFromLanguage.ObjName == language.Name)
				{
					Jalnora.Common.Controls.Basic.StandardMessageBox.Information(Messages.FormatCannotDeleteDefaultLanguage(language.GetFullName()));
					return false;
				}

				if (!Jalnora.Common.Controls.Basic.StandardMessageBox.Confirm(Jalnora.Core.UI.Resources.Messages.FormatMMConfirmDeleteOne(language.GetFullName())))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Checking a missing language imports its template, and unchecking an existing one deletes
		/// it. GxSilentException is swallowed, and other exceptions go to ExceptionManager.
		/// </summary>
		public override void OnCheckChanged(bool checkStatus)
		{
			Language language = Language.Get(UIServices.KB.CurrentModel, Text);
			if (language == null && checkStatus)
			{
				// The flag is raised before running the task so Refresh calls during the import
				// are ignored; the finally block clears it even if Run throws.
				Parent.IgnoreRefresh = true;
				try
				{
					UIServices.Tasks.Run(new LanguageTask(m_Template));
				}
				finally
				{
					Parent.IgnoreRefresh = false;
				}
			}
			else if (language != null && !checkStatus)
			{
				try
				{
					language.Delete();
				}
				catch (Jalnora.Common.Diagnostics.GxSilentException)
				{ }
				catch (Exception ex)
				{
					Jalnora.Common.Exceptions.ExceptionManager.HandleException(ex);
				}
			}
		}
	}

	/// <summary>
	/// Task that imports the template's FileTemplate into the current model with
	/// ImportOptions.NoBackup and returns the import's success. It reports no steps (UseSteps
	/// false, TotalSteps 0).
	/// </summary>
	class LanguageTask : ITask
	{
		readonly ObjectTemplate m_Template;
		public LanguageTask(ObjectTemplate template)
		{
			m_Template = template;
		}

		#region ITask Members

		public bool Run(ITaskFeedback listener)
		{
			return Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.ImportFile(m_Template.FileTemplate, UIServices.KB.CurrentModel, Jalnora.Architecture.Common.Services.ImportOptions.NoBackup);
		}

		public bool UseSteps
		{
			get { return false; }
		}

		public int TotalSteps
		{
			get { return 0; }
		}

		public string StartingFeedbackMessage
		{
			get { return Messages.InternationalizationUpdatingKnowledgebase; }
		}

		public string Title
		{
			get { return Messages.FormatInternationalizationAddingLanguage(m_Template.Name); }
		}

		public KnowledgeBase KB
		{
			get { return UIServices.KB.CurrentKB; }
		}

		#endregion
	}

	/// <summary>
	/// Checkable object node that the factory creates for each language returned by GetObjects.
	/// </summary>
	public class LanguageNode : ObjectNode
	{
		public LanguageNode(Language language) : base(language, false)
		{
			HasCheck = true;
		}
	}
}
