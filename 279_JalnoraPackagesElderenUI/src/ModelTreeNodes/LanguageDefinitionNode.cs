/*
 * Represents one installable language in the internationalization tree and turns its checkbox into
 * install and uninstall actions. Each node holds an existing language object, a template to
 * import, or both. Checking the box runs a LanguageTask that imports the template file into the
 * current model. Unchecking first passes through OnCheckChanging, which refuses default languages
 * and asks for confirmation, and then deletes the language. Commands and icons are forwarded to
 * one lazily created ObjectNode for the language, which UnselectedIcon, Exec and QueryState share.
 * The parent node's IgnoreRefresh flag is set to true only while the import task runs.
 */
using System;
using System.Drawing;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	using Language = Jalnora.Elderen.Common.Objects.Language;
    public class LanguageDefinitionNode : VirtualNode
    {
        /// <summary>
        /// Null for languages that come without a template; such nodes show no checkbox and are the
        /// only ones that can be removed.
        /// </summary>
        private readonly ObjectTemplate m_Template;
        /// <summary>
        /// Fixed at construction and null when the language is not yet installed; DoDefaultAction
        /// and the check handlers look the language up by Text again instead of reading this field.
        /// </summary>
        private readonly Language m_Language;

        internal InternationalizationNode Parent
        {
            get;
            set;
        }

        /// <summary>
        /// Created on first use from m_Language and then reused by icons and commands, so all of
        /// them act on the same node.
        /// </summary>
        private ObjectNode m_LanguageObjectNode;

        // Creates a "virtual" node representing a language that *can* be installed.
        // That is, if there already is a KB object of that language we dont need a
        // template, and we use the given language.
        // Otherwise we need a template so it shows a checkbox and optionally
        // a tooltip
        public LanguageDefinitionNode(string text, Language language, ObjectTemplate template)
        : base(text, IconProvider.GetKBObjectIcon(typeof(Language).GUID),
        IconProvider.GetKBObjectIcon(typeof(Language).GUID), false)
        {
            // When no language is passed, the node's text is used as the language name in the
            // current model, so an installed language is still found from its name alone.
            m_Language = language ?? Language.Get(UIServices.KB.CurrentModel, text);
            // A checkbox appears only for nodes that have a template, and it starts checked when
            // the language already exists.
            HasCheck = template != null;
            Checked = m_Language != null;
            m_Template = template;
        }

        public override bool CanRemove()
        {
            // Only nodes without a template can be removed; QueryState uses this result to show or
            // hide Delete.
            return (m_Template == null);
        }

        public override Icon UnselectedIcon
        {
            get
            {
                //use the same icon generated for that object type.
                if (m_Language != null)
                {
                    if (m_LanguageObjectNode == null)
                        m_LanguageObjectNode = ObjectNode.Create(m_Language, false);

                    // Reusing the language node's icon makes this entry look like the object type;
                    // without a language, the virtual node's own icon is used.
                    return m_LanguageObjectNode.UnselectedIcon;
                }

                return base.UnselectedIcon;
            }
        }

        public override Icon SelectedIcon
        {
            // The icon is the same whether or not the node is selected.
            get { return UnselectedIcon; }
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = UIPackageGuid.IxroRen;
            // Together with the package guid, this key selects the language context menu.
            key = "Language";
            return true;
        }

        public override void DoDefaultAction()
        {
            // The language is looked up by Text when the action runs, so a language imported after
            // the node was built still opens; if none exists, nothing happens.
            Language l = Jalnora.Elderen.Common.Objects.Language.Get(UIServices.KB.CurrentModel, Text);

            if (l != null)
            {
                UIServices.Objects.Open(l, OpenDocumentOptions.CurrentVersion);
            }
        }

        public override CommandKey DefaultActionCommand
        {
            get
            {
                return CommandKeys.Core.OpenSelectedObject;
            }
        }

        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            if (m_Language != null)
            {
                if (m_LanguageObjectNode == null)
                {
                    m_LanguageObjectNode = ObjectNode.Create(m_Language, false);
                }

                // Commands run against the language's object node; when no language is installed,
                // no command is handled and false is returned.
                return m_LanguageObjectNode.Exec(cmdKey, commandData);
            }
            return false;
        }

        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.Delete)
            {
                // Delete is answered here rather than by the object node, and is visible only for
                // nodes without a template.
                status.Visible(CanRemove());
                return true;
            }
            else if (m_Language != null)
            {
                if (m_LanguageObjectNode == null)
                {
                    m_LanguageObjectNode = ObjectNode.Create(m_Language, false);
                }
                return m_LanguageObjectNode.QueryState(cmdKey, commandData, ref status);
            }
            return base.QueryState(cmdKey, commandData, ref status);
        }

        public override object Data
        {
            get
            {
                // Null while the language is not installed.
                return m_Language;
            }
        }

        public override bool OnCheckChanging(bool checkStatus)
        {
            Language l = Jalnora.Elderen.Common.Objects.Language.Get(UIServices.KB.CurrentModel, Text);
            // Only unchecking an installed language is guarded; checking, or unchecking a language
            // that does not exist, is always allowed.
            if (l != null && !checkStatus)
            {
                KBModel model = UIServices.KB.WorkingEnvironment.TargetModel;
                // The target model's translate-to property is read only when its descriptor
                // applies to that model; languages are matched by name, and unchecking the one it
                // names is refused with a message.
                if (model != null && model.GetPropertyDescriptor("idTRANSLATE_TO_LANGUAGE").IsApplicable)
                {
                    Jalnora.Elderen.Common.CustomTypes.LanguageReference l2Ref = model.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LanguageReference>("idTRANSLATE_TO_LANGUAGE");
                    if (l2Ref != null && l2Ref.ObjName == l.Name)
                    {
                        Jalnora.Common.Controls.Basic.StandardMessageBox.Information(Jalnora.Elderen.UI.Resources.Messages.FormatCannotDeleteDefaultLanguage(l.GetFullName()));
                        return false;
                    }
                }
                // The knowledge base keeps a second reference under TranslateToLanguageId, which
                // is checked even when the model property does not apply.
                Jalnora.Elderen.Common.CustomTypes.LanguageReference l3Ref = UIServices.KB.CurrentKB.Properties["TranslateToLanguageId"] as Jalnora.Elderen.Common.CustomTypes.LanguageReference;
                if ((l3Ref != null && l3Ref.ObjName == l.Name))
                {
                    Jalnora.Common.Controls.Basic.StandardMessageBox.Information(Jalnora.Elderen.UI.Resources.Messages.FormatCannotDeleteDefaultLanguage(l.GetFullName()));
                    return false;
                }
                // Returning the user's answer lets the tree keep the box checked when the deletion
                // is declined.
                if (Jalnora.Common.Controls.Basic.StandardMessageBox.Confirm(Jalnora.Core.UI.Resources.Messages.FormatMMConfirmDeleteOne(l.GetFullName())))
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        public override void OnCheckChanged(bool checkStatus)
        {
            Language l = Jalnora.Elderen.Common.Objects.Language.Get(UIServices.KB.CurrentModel, Text);
            if (l == null && checkStatus)
            {
                // Parent refreshes are suppressed while the import runs, and the finally block
                // clears the flag even if Run throws.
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
            else if (l != null && !checkStatus)
            {
                try
                {
                    // GxSilentException is swallowed without a message; any other failure goes to
                    // ExceptionManager, and the checkbox is not restored here.
                    l.Delete();
                }
                catch (GxSilentException)
                {
                }
                catch (Exception exception)
                {
                    ExceptionManager.HandleException(exception);
                }
            }
        }
    }

    /// <summary>
    /// Imports one language template file into the current model as a single task without step
    /// progress; the template is its only state.
    /// </summary>
    internal class LanguageTask : Architecture.UI.Framework.Services.ITask
    {
        private readonly ObjectTemplate m_Template;
        public LanguageTask(ObjectTemplate template)
        {
            m_Template = template;
        }

        public bool Run(Jalnora.Architecture.UI.Framework.Services.ITaskFeedback listener)
        {
            // The import uses ImportOptions.NoBackup, and its result becomes the task's result.
            return Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.ImportFile(m_Template.FileTemplate, UIServices.KB.CurrentModel, Architecture.Common.Services.ImportOptions.NoBackup);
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
            get { return Jalnora.Elderen.UI.Resources.Messages.InternationalizationUpdatingKnowledgebase; }
        }
        public string Title
        {
            get
            {
                return Jalnora.Elderen.UI.Resources.Messages.FormatInternationalizationAddingLanguage(m_Template.Name);
            }
        }
        public Jalnora.Architecture.Common.Objects.KnowledgeBase KB
        {
            get { return UIServices.KB.CurrentKB; }
        }
    }
}
