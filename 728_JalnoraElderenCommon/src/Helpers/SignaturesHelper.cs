/*
 * Provides signature helpers built on the redundant-collection base, sharing the signature
 * converter for the stored string. ParmSignaturesHelper keeps a part's callable signatures in
 * "Signatures", and PublicMethodsHelper keeps a part's public methods in "PublicMethods". Each one
 * builds its live collection from the part of the configured type, and only when that part
 * implements the matching interface; otherwise it builds nothing. GetSignatures returns an empty
 * array when no collection exists.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Rules;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Helpers
{
	public abstract class SignaturesHelper : RedundantCollectionHelper<Signature>
	{
		/// <summary>
		/// Without depend properties, an empty array is passed on to the base.
		/// </summary>
		protected SignaturesHelper(KBObject kbObject, Guid collectionPartType, string propName, IEnumerable<Guid> dependParts)
			: this(kbObject, collectionPartType, propName, dependParts, Array.Empty<string>())
		{ }

		protected SignaturesHelper(KBObject kbObject, Guid collectionPartType, string propName, IEnumerable<Guid> dependParts, IEnumerable<string> dependProperties)
			: base(kbObject, collectionPartType, propName, dependParts, dependProperties)
		{ }

		protected override IRedundantCollection<Signature> ConvertFromString(TypeDescriptorContext context, string value)
		{
			return SignatureCollectionConverter.LazyConvertFromString(value, context);
		}

		protected override string ConvertToString(TypeDescriptorContext context, IRedundantCollection<Signature> collection)
		{
			return SignatureCollectionConverter.ConvertToString(collection, context);
		}

		/// <summary>
		/// A null collection is turned into an empty array.
		/// </summary>
		public IEnumerable<Signature> GetSignatures()
		{
			return GetCollection()?.GetValues() ?? Array.Empty<Signature>();
		}
	}

	public class ParmSignaturesHelper : SignaturesHelper
	{
		public ParmSignaturesHelper(KBObject kbObject, Guid signaturesPartType, IEnumerable<Guid> dependParts)
			: this(kbObject, signaturesPartType, dependParts, Array.Empty<string>())
		{ }

		/// <summary>
		/// A single depend part is wrapped in a one-item array.
		/// </summary>
		public ParmSignaturesHelper(KBObject kbObject, Guid signaturesPartType, Guid dependPart)
			: this(kbObject, signaturesPartType, new[] { dependPart })
		{ }

		public ParmSignaturesHelper(KBObject kbObject, Guid signaturesPartType, IEnumerable<Guid> dependParts, IEnumerable<string> dependProperties)
			: base(kbObject, signaturesPartType, "Signatures", dependParts, dependProperties)
		{ }

		/// <summary>
		/// The collection pairs the part's signatures with their signature dependencies, which
		/// GetDependencies later returns.
		/// </summary>
		protected override IRedundantCollection<Signature> GetActualCollection()
		{
			if (_collectionPartType != Guid.Empty)
			{
				ICallableInfo callableObject = _kbObject.Parts[_collectionPartType] as ICallableInfo;
				if (callableObject != null)
					return new RedundantCollection<Signature>(callableObject.GetSignatures(), callableObject.GetSignatureDependencies());
			}
			return null;
		}
	}

	public class PublicMethodsHelper : SignaturesHelper
	{
		public PublicMethodsHelper(KBObject kbObject, Guid signaturesPartType, IEnumerable<Guid> dependParts)
			: base(kbObject, signaturesPartType, "PublicMethods", dependParts)
		{ }

		public PublicMethodsHelper(KBObject kbObject, Guid signaturesPartType, Guid dependPart)
			: this(kbObject, signaturesPartType, new[] { dependPart })
		{ }

		/// <summary>
		/// With no extra depend parts, only the arguments the base checks at save time can trigger
		/// a rebuild.
		/// </summary>
		public PublicMethodsHelper(KBObject kbObject, Guid signaturesPartType)
			: this(kbObject, signaturesPartType, Array.Empty<Guid>())
		{ }

		protected override IRedundantCollection<Signature> GetActualCollection()
		{
			KBObjectPart dcPart;
			// TryGetValue lets an absent part fall through to null.
			if (_collectionPartType != Guid.Empty && _kbObject.Parts.TryGetValue(_collectionPartType, out dcPart))
			{
				IPublicMethodsInfo pmi = dcPart as IPublicMethodsInfo;
				if (pmi != null)
					return new RedundantCollection<Signature>(pmi.GetPublicMethods(), pmi.GetPublicMethodDependencies());
			}
			return null;
		}
	}
}
