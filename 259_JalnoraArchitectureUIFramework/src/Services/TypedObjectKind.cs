/*
 * Declares a flags enum for the kinds of typed objects: domain, attribute and variable. Each kind
 * has its own bit so the kinds can combine.
 */
using System;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Resources;
using System.Windows.Forms;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;


namespace Jalnora.Architecture.UI.Framework.Services
{
	using TypedObject = Jalnora.Common.Helpers.Structure.IStructureItem;
	
	/// <summary>
	/// With Attribute = 2 and Variable = 4, AttributeOrVariable is 6, so a test such as (kind &amp;
	/// TypedObjectKind.Variable) != 0 holds for it.
	/// </summary>
	[Flags]
	public enum TypedObjectKind
	{
		Domain = 1,
		Attribute = 2,
		Variable = 4,
		/// <summary>Attributes and variables (280's attribute/variable picker asks for both).</summary>
		AttributeOrVariable = Attribute | Variable
	}
}
