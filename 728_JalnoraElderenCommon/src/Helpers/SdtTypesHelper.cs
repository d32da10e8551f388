/*
 * Keeps an object's structured type info in the "SdtTypes" stored property through the
 * redundant-collection base, with no depend parts and optional depend properties. The live list
 * and its dependencies come from the part of the given type when it implements
 * IStructuredTypeInfoContainer. Readers get an empty array when no collection is available.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using System;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Helpers
{
	public class SdtTypesHelper: RedundantCollectionHelper<StructuredTypeInfo>
	{
		public SdtTypesHelper(KBObject kbObject, Guid collectionPartType)
			: this(kbObject, collectionPartType, new string[0])
		{ }

		public SdtTypesHelper(KBObject kbObject, Guid collectionPartType, IEnumerable<string> dependProperties)
			: base(kbObject, collectionPartType, "SdtTypes", new Guid[0], dependProperties)
		{ }

		protected override IRedundantCollection<StructuredTypeInfo> ConvertFromString(TypeDescriptorContext context, string value)
		{
			return SdtTypesConverter.ConvertFromString(context, value);
		}

		protected override string ConvertToString(TypeDescriptorContext context, IRedundantCollection<StructuredTypeInfo> collection)
		{
			return SdtTypesConverter.ConvertToString(context, collection);
		}

		protected override IRedundantCollection<StructuredTypeInfo> GetActualCollection()
		{
			// An empty part type, or a part without the container interface, gives null, which
			// GetSdtTypes turns into an empty array.
			if (_collectionPartType != Guid.Empty)
			{
				IStructuredTypeInfoContainer infoContainer = _kbObject.Parts[_collectionPartType] as IStructuredTypeInfoContainer;
				if (infoContainer != null)
					return new RedundantCollection<StructuredTypeInfo>(infoContainer.GetStructuredTypes(), infoContainer.GetStructuredTypesDependencies());
			}
			return null;
		}

		public IEnumerable<StructuredTypeInfo> GetSdtTypes()
		{
			return GetCollection()?.GetValues() ?? new StructuredTypeInfo[0];
		}

		/// <summary>
		/// With allLevels false only the first item is yielded; with true, all of them are.
		/// </summary>
		public IEnumerable<StructuredTypeInfo> GetSdtTypes(bool allLevels)
		{
			foreach (StructuredTypeInfo sti in GetSdtTypes())
			{
				yield return sti;
				if (!allLevels)
					break;
			}
		}
	}
}
