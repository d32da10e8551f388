using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Called with the custom type after it has been deserialized.
	/// </summary>
	public delegate void AttCustomTypeDeserializedHandler(AttCustomType attCustomType);

	/// <summary>
	/// What a type is based on. None is 0, so default(BasedOnType) is None.
	/// </summary>
	public enum BasedOnType
	{
			None = 0,
			Domain = 1,
			Attribute = 2,
			/// <summary>A structured data type: a value made for this build; nothing in the tree gives it.</summary>
			SDT = 3,
			/// <summary>A type of its own, not based on anything: written from its caller, 691's
			/// QParamBasedOnHandler (which resets the custom type for it); a value made for this build.</summary>
			Custom = 4,
	}
}
