/*
 * Declares a knowledge-base entity type under the CustomThemeElement descriptor, whose type id
 * passed to the base is the class's own Guid attribute.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System;
using System.Runtime.InteropServices;

namespace Jalnora.Elderen.Common.Entities
{
	[KBEntityDescriptor("CustomThemeElement")]
	[Guid("D69A02F4-64FC-4548-B33F-434F0A899AD2")]
	public class CustomThemeStyleEntity : Entity
	{
		internal CustomThemeStyleEntity(KBModel model)
			: base(model, typeof(CustomThemeStyleEntity).GUID)
		{
		}
	}
}
