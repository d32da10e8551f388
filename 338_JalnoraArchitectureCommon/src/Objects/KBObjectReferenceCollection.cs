/*
 * Holds a list of KB object references for a property and supplies the type converter that
 * property grids use for it. GetReferences reports each held entity key as an outgoing reference,
 * skipping the key that the property's settings mark as excluded. The converter turns a collection
 * into a filtered copy, keeping only references reachable from the module found through the
 * descriptor context. Module entries must share that module's model, and other objects must pass
 * the design-model module's accessibility check. ConvertTo and ConvertFromValidValue both pass
 * through ConvertToValidObjReferenceCollection, so overriding it changes both paths.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.ComponentModel;
using System.Collections;
using Jalnora.Common.Properties;
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common.Objects
{
	[TypeConverter(typeof(KBObjectReferenceCollectionConverter))]
	public class KBObjectReferenceCollection : IHasEntityReferences
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			// Because this is an iterator, the settings lookup and the loop run only when the
			// result is enumerated, not when GetReferences is called.
			EntityKey exclude = KBObjectReferenceHelper.GetExclude(context);
			foreach (KBObjectReference objReference in KBObjectReferences)
			{
				if (!objReference.EntityKey.Equals(exclude))
					yield return new EntityReferenceTo(objReference.EntityKey);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBObjectReferenceCollection()
		{
			KBObjectReferences = new List<KBObjectReference>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBObjectReferenceCollection(IList<KBObjectReference> objectReferences)
		{
			// The caller's list is stored without copying, so Add and Remove here also change that
			// list.
			KBObjectReferences = objectReferences;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Add(KBObjectReference objRef)
		{
			KBObjectReferences.Add(objRef);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Remove(KBObjectReference objRef)
		{
			KBObjectReferences.Remove(objRef);
		}

		public IList<KBObjectReference> KBObjectReferences { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
	}

	[CacheTypeConverterResultAttribute]
	public class KBObjectReferenceCollectionConverter : KBObjectReferenceConverter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			KBObjectReferenceCollection objRefCol = value as KBObjectReferenceCollection;
			if (objRefCol != null)
				return ConvertToValidObjReferenceCollection(context, culture, destinationType, objRefCol);
			else
				return base.ConvertTo(context, culture, value, destinationType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual object ConvertToValidObjReferenceCollection(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Type destinationType, KBObjectReferenceCollection objRef)
		{
			// The target module comes from the property context (UseDesignModel.No), and every
			// reference below is judged against it.
			Module targetModule = KBObjectReferenceHelper.GetModule(context, KBObjectReferenceHelper.UseDesignModel.No);
			List<KBObjectReference> refList = new List<KBObjectReference>();
			foreach (KBObjectReference reference in objRef.KBObjectReferences)
			{
				// A module entry is kept only when its model id equals the target module's model
				// id; no accessibility check applies to it.
				if (reference.EntityKey.Type == ModuleEntryDefinition.ENTRY_TYPE_NAME)
				{
					if (reference.EntityKey.Model.Id == targetModule.Model.Id)
						refList.Add(reference);
				}
				else
				{
					// Resolved again for each non-module reference; if no design-model module is
					// found, that reference is dropped.
					Module module = KBObjectReferenceHelper.GetModule(context, KBObjectReferenceHelper.UseDesignModel.Yes);
					if (module != null)
					{
						KBObject obj = KBObject.Get(module.Model, reference.EntityKey);
						if (module.IsAccesibleFromModule(obj, targetModule))
							refList.Add(reference);
					}
				}
			}

			// A new collection is returned, so the input collection is left unchanged.
			return new KBObjectReferenceCollection(refList);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override object ConvertFromValidValue(object value, ITypeDescriptorContext context)
		{
			KBObjectReferenceCollection objRefCol = value as KBObjectReferenceCollection;
			if (objRefCol != null)
				return ConvertToValidObjReferenceCollection(context, null, typeof(KBObjectReferenceCollection), objRefCol);
			else
				return base.ConvertFromValidValue(value, context);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
		{
			// Marks the standard values list as exclusive, so in the TypeConverter model only
			// listed values are valid choices.
			return true;
		}
	}
}
