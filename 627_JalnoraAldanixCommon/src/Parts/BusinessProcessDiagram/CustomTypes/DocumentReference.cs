/*
 * Base for document references held in a property bag under "PWFDocRef". Equality, hashing and
 * reported entity references all depend only on that referenced object. Because of this, lists of
 * these items can treat two wrappers of the same document as duplicates.
 */
using System.Collections;
using Jalnora.Architecture.Common.Objects;
using System;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Diagnostics;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public abstract class DocumentReference : PropertiesObject, IHasEntityReferences
	{
		public KBObjectReference Document
		{
			get { return base.GetPropertyValue<KBObjectReference>("PWFDocRef"); }
			set { base.SetPropertyValue("PWFDocRef", value); }
		}

		public override bool Equals(object obj)
		{
			DocumentReference docRef = obj as DocumentReference;
			
			if (docRef == null)
				return false;
			
			// Two references with no document compare equal. Otherwise equality is delegated to
			// the referenced object's Equals.
			return (Document != null) ? Document.Equals(docRef.Document) : docRef.Document == null;
		}

		public override int GetHashCode()
		{
			// Uses the document's hash when one is set, so equal references with a document share
			// a hash code.
			return Document != null ? Document.GetHashCode() : base.GetHashCode();
		}

		/// <summary>
		/// Yields lazily, and yields nothing when no document is set.
		/// </summary>
		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			if (Document != null)
			{
				foreach (EntityReferenceTo reference in Document.GetReferences(context))
				{
					yield return reference;
				}
			}
		}
	}
}
