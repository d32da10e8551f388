/*
 * Handles deletion of a conversational pattern instance; updating the parent object is left
 * entirely to the base delete process, with no extra steps.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;

using Jalnora.Udm.Framework;

using System.Windows.Forms;

namespace Elderen.Patterns.Conversational
{
    class ConversationalDeleteProcess : PatternDeleteProcess
    {
        public override void UpdateParentObject(KBObject parent, PatternInstance instance)
        {
            base.UpdateParentObject(parent, instance);

        }
    }

}
