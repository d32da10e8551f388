using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Metadata;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators.Extensions;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
	/// <summary>
	/// Context metadata for an current layout cell.
	/// </summary>
	public interface ACellLayout : ICellWithAlternateText, ICellWithType, ICellWithInputFormat, ICellWithPasswordField, ICellWithImageAutogrow, ICellWithUsercontrol
	{
		/// <summary>Gets or sets the control name.</summary>
		string ControlName { get; set; }

		/// <summary>
		/// Gets or sets the attribute within the wwform can be null.
		/// </summary>
		string Attribute { get; set; }

		/// <summary>
		/// Gets or sets the field specifier.
		/// </summary>
		string FieldSpecifier { get; set; }

		/// <summary>
		/// These are layout properties of the cell, stored as text.
		/// </summary>
		string LabelPosition { get; set; }

		string LabelCaption { get; set; }

		string ControlType { get; set; }

		string Format { get; set; }

		/// <summary>
		/// Readonly is text, not a bool, so it can carry an expression or a flag value.
		/// </summary>
		string Readonly { get; set; }

		string InviteMessage { get; set; }

		/// <summary>
		/// Extra control properties, keyed by property name.
		/// </summary>
		Dictionary<string, string> CustomProperties { get; set; }
	}
}
