/*
 * Three-way choice about referencing theme classes that are missing: allow, refuse or ask; Yes is
 * 0, the enum's default value.
 */
using System.Xml.Serialization;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public enum AllowReferenceMissingThemeClasses
	{
		Yes = 0,

		No = 1,
		Ask = 2
	}
}
