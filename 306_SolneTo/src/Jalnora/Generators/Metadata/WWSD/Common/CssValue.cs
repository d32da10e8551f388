/*
 * Carries one CSS style entry as a name, a camel-case form of that name and a value, each
 * serialized under an '@'-prefixed key. WWCellLayout keeps a list of these as its style
 * attributes. All three are plain strings that stay null until set, and nothing here checks that
 * CamelName matches Name.
 */
using System.Web.UI;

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

using Jalnora.Generators.Metadata.WWSD.Common;

using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	public class CssValue
	{
		[JsonProperty(PropertyName = "@name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "@camelName")]
		public virtual string CamelName { get; set; }

		[JsonProperty(PropertyName = "@value")]
		public virtual string Value { get; set; }
	}
}
