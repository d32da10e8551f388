/*
 * Registers the conversational package with the UI framework. Initialize runs the base setup, then
 * adds a category, a part type and an editor tied to that part's GUID. AddCommand lets code in
 * this assembly register commands through the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.UI;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Framework.Commands;
using Elderen.Patterns.Conversational.Editor;
using Elderen.Patterns.Conversational.Parts;

namespace Elderen.Patterns.Conversational
{
    [GuidAttribute("7345C63C-3444-428C-88D5-D78AD82D7EC1")]
    class ConversationalPackage : AbstractPackageUI
    {
        #region AbstractPackageUI implementation

        #region Properties
        public override string Name
        {
            get { return "ConversationalFlows"; }
        }
        #endregion

        #region Methods
        public override void Initialize(IGxServiceProvider services)
        {
            base.Initialize(services);

            base.AddCategory(new Guid("D9866008-31AB-4D77-92BA-082E4843E9D5"), "Chatbots", (Icon)null);

            base.AddPart<VirtualTestChatbotPart>();
            // Binds the editor to the part by the part type's GUID, the type registered on the
            // line above.
            base.AddEditor<VirtualTestChatbotEditor>(typeof(VirtualTestChatbotPart).GUID);
        }

        /// <summary>
        /// Internal wrapper so other classes in this assembly can reach the base AddCommand.
        /// </summary>
        internal void AddCommand(CommandKey commandKey, ExecHandler executionHandler, QueryHandler queryHandler)
        {
            base.AddCommand(commandKey, executionHandler, queryHandler);
        }

        #endregion
        #endregion
    }
}
