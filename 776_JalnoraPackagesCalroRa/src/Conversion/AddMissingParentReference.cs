/*
 * Saves a parent cross reference for each object that has a parent but no reference of category 2
 * from its key, using the per-object loop of the shared base class.
 */
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	class AddMissingParentReference : BaseConversionForAllObjects
	{
		const int ParentReferenceCategory = 2;

		public override string Id => "ADD_MISSING_PARENT_REFERENCE";

		public override string Message => Messages.FixParentCrossReference;

		protected override bool ShouldExecuteOnObject(KBObject kbObject)
		{
			return kbObject.Parent != null &&
				!kbObject.Model.GetReferencesFrom(kbObject.Key, ParentReferenceCategory).Any();
		}

		protected override void ExecuteOnObject(KBObject kbObject)
		{
			kbObject.Model.SaveParentReference(kbObject);
		}
	}
}
