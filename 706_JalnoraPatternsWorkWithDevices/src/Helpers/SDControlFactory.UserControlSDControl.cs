/*
 * User control items, both LayoutUCItem and LayoutUCWebItem, add nothing to
 * BaseUserControlSDControl and so get SDControl members plus those of their user control
 * definition.
 */
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	partial class SDControlFactory
	{
		private class UserControlSDControl : BaseUserControlSDControl
		{
			public UserControlSDControl(PatternInstanceElement controlElement)
				: base(controlElement)
			{
			}
		}
	}
}
