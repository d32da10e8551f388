/*
 * Defines a code document info provider that also lists the document's controls as IGxControl
 * values.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Controls;

namespace Jalnora.Elderen.Common.Parts.Providers
{
	public interface IControlsProvider : ICodeDocumentInfoProvider
	{
		IEnumerable<IGxControl> Controls { get; }
	}
}
