/*
 * Grid and simple grid elements take every member from BaseUserControlSDControl: their SDControl
 * members plus those of any user control definition the grid element references.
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
		private class GridSDControl : BaseUserControlSDControl
		{
			public GridSDControl(PatternInstanceElement controlElement)
				: base(controlElement)
			{
			}
		}
	}
}
