/*
 * Extends CellDefinition with one extra value, a title expression kept as a string under the
 * '@titleExp' key, while all other cell data comes from the base class. TabularGridDefinition
 * holds these in its Item list. The empty internal region declares nothing, so serialization adds
 * only TitleExp to what the base already writes.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Elderen.Common.Collections;

using Jalnora.Generators.Tools;
using SolneTo.SmartDevices;
using SolneTo.SmartDevices.Extensions;

using Newtonsoft.Json;


using Jalnora.Generators.Metadata.WWSD.Common;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	public class TabularGridItemDefinition : CellDefinition
	{
		#region Properties
		[JsonProperty(PropertyName = "@titleExp")]
		public virtual string TitleExp { get; set; }
		#endregion

		#region "Internal Part"
		#endregion "Internal Part"
	}
}
