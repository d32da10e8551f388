/*
 * Exposes an image object as a type whose members are all borrowed from a language class
 * identified by a fixed GUID.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Elderen.Common.Types
{
	internal class ImageTypedDefinition : KBObjectTypedDefinition
	{
		public ImageTypedDefinition(Image img)
			: base(img)
		{
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			// The class is looked up on each enumeration; if none is found, no members are
			// yielded.
			ITypedObjectInfo image = DataTypeProvider.GetProvider(this.Model).LanguageManager.GetClass(this.Model, new Guid("{73676603-94E6-48d8-A3BA-6DDC10A4B2E4}"));
			if (image != null)
				foreach (IMemberInfo mi in image.GetPEMsByType(type, modifier, flags))
					yield return mi;
		}
	}
}
