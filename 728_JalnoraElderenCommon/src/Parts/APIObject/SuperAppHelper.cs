/*
 * Lazily yields an EntryPoint control for each normalized public method name of a
 * SuperAppSourcePart.
 */
using System.Collections.Generic;

using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parts.APIObject;

namespace Jalnora.Elderen.Common.Parts.APIObject
{
	public static class SuperAppHelper {
		internal static IEnumerable<IGxControl> GetPartControls(SuperAppSourcePart appSource) {
			foreach(string entryPoint in appSource.GetNormalizedPublicMethods()) {
				yield return new EntryPoint(entryPoint);
			}
		}

	}
}
