/*
 * Exposes a KB object's signatures, public methods, structured types and multi-call members by
 * passing each query to an optional helper object. Any query whose helper is absent returns an
 * empty sequence. The constructor also hooks the object's save events: BeforeSave stores a
 * descriptor snapshot of the object in a property, and AfterSave reads it back and writes an
 * interface timestamp when the interface changed or no earlier timestamp exists. Separately,
 * static methods copy type settings onto an attribute or EXO item from the domain or attribute it
 * is based on, using one cached transformation context per kind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Helpers
{
	public class ObjectInterfaceHelper : Jalnora.Elderen.Common.Objects.IPublicMethodsInfo, Jalnora.Elderen.Common.Parts.IStructuredTypeInfoContainer, Jalnora.Elderen.Common.Objects.IMultiCallableObject, Jalnora.Elderen.Common.Objects.ICallableInfo
	{
		/// <summary>
		/// Property key shared by the two save handlers: the before-save snapshot is written under
		/// it and read back after the save.
		/// </summary>
		private const string DescriptorPropName = "__kbObjectDescriptor__";
		/// <summary>
		/// The four helpers are fixed at construction and any of them may be null; each query
		/// method below tests its own helper and falls back to an empty sequence.
		/// </summary>
		private readonly ParmSignaturesHelper m_SignaturesHelper;
		private readonly PublicMethodsHelper m_PublicMethodsHelper;
		private readonly SdtTypesHelper m_SdtTypesHelper;
		private readonly MultiSignaturesHelper m_MultiSignatureHelper;
		#region Constructors

		/// <summary>
		/// Each public overload passes NullReturnFunc for the helpers it omits, so those fields end
		/// up null. The overload taking only a multi-signature helper leaves the signature helper
		/// null, which lets GetSignatureDependencies reach its multi-signature branch.
		/// </summary>
		public ObjectInterfaceHelper(KBObject kbObject) : this(kbObject, NullReturnFunc<ParmSignaturesHelper>, NullReturnFunc<PublicMethodsHelper>, NullReturnFunc<SdtTypesHelper>, NullReturnFunc<MultiSignaturesHelper>) { }
		public ObjectInterfaceHelper(KBObject kbObject, Func<ParmSignaturesHelper> signaturesHelper) : this(kbObject, signaturesHelper, NullReturnFunc<PublicMethodsHelper>, NullReturnFunc<SdtTypesHelper>, NullReturnFunc<MultiSignaturesHelper>) { }
		public ObjectInterfaceHelper(KBObject kbObject, Func<ParmSignaturesHelper> signaturesHelper, Func<PublicMethodsHelper> publicMethodsHelper) : this(kbObject, signaturesHelper, publicMethodsHelper, NullReturnFunc<SdtTypesHelper>, NullReturnFunc<MultiSignaturesHelper>) { }
		public ObjectInterfaceHelper(KBObject kbObject, Func<ParmSignaturesHelper> signaturesHelper, Func<PublicMethodsHelper> publicMethodsHelper, Func<SdtTypesHelper> sdtTypesHelper) : this(kbObject, signaturesHelper, publicMethodsHelper, sdtTypesHelper, NullReturnFunc<MultiSignaturesHelper>) { }
		public ObjectInterfaceHelper(KBObject kbObject, Func<MultiSignaturesHelper> multiSignHelper) : this(kbObject, NullReturnFunc<ParmSignaturesHelper>, NullReturnFunc<PublicMethodsHelper>, NullReturnFunc<SdtTypesHelper>, multiSignHelper) { }

		private ObjectInterfaceHelper(KBObject kbObject, Func<ParmSignaturesHelper> signaturesHelper, Func<PublicMethodsHelper> publicMethodsHelper, Func<SdtTypesHelper> sdtTypesHelper, Func<MultiSignaturesHelper> multiSignHelper)
		{
			// Each factory is called exactly once, between the two event subscriptions on the
			// given object.
			kbObject.BeforeSave += KBObject_BeforeSave;

			m_SignaturesHelper = signaturesHelper();
			m_PublicMethodsHelper = publicMethodsHelper();
			m_SdtTypesHelper = sdtTypesHelper();
			m_MultiSignatureHelper = multiSignHelper();

			kbObject.AfterSave += KBObject_AfterSave;
		}
		#endregion

		#region IObjectInfo Members

		public IEnumerable<Signature> GetSignatures()
		{
			if (m_SignaturesHelper != null)
				return m_SignaturesHelper.GetSignatures();
			return Enumerable.Empty<Signature>();
		}

		/// <summary>
		/// The signature helper takes precedence: multi-signature dependencies are returned only
		/// when no signature helper was supplied, and the two are never merged.
		/// </summary>
		public IEnumerable<EntityKey> GetSignatureDependencies()
		{
			if (m_SignaturesHelper != null)
				return m_SignaturesHelper.GetDependencies();
			if (m_MultiSignatureHelper != null)
				return m_MultiSignatureHelper.GetDependencies();
			return Enumerable.Empty<EntityKey>();
		}

		/// <summary>
		/// Returns an empty string, not null, when no multi-signature helper is present.
		/// </summary>
		public string MemberName
		{
			get
			{
				if (m_MultiSignatureHelper != null)
					return m_MultiSignatureHelper.MemberName;
				return string.Empty;
			}
		}

		public IEnumerable<IMultiCallableObject> GetMembers()
		{
			if (m_MultiSignatureHelper != null)
				return m_MultiSignatureHelper.GetMembers();
			return Enumerable.Empty<IMultiCallableObject>();
		}

		public IEnumerable<Signature> GetPublicMethods()
		{
			if (m_PublicMethodsHelper != null)
				return m_PublicMethodsHelper.GetSignatures();
			return Enumerable.Empty<Signature>();
		}

		public IEnumerable<EntityKey> GetPublicMethodDependencies()
		{
			if (m_PublicMethodsHelper != null)
				return m_PublicMethodsHelper.GetDependencies();
			return Enumerable.Empty<EntityKey>();
		}
		#endregion

		#region IStructuredTypeContainer Members

		public IEnumerable<StructuredTypeInfo> GetStructuredTypes()
		{
			if (m_SdtTypesHelper != null)
				return m_SdtTypesHelper.GetSdtTypes();
			return Enumerable.Empty<StructuredTypeInfo>();
		}

		public IEnumerable<StructuredTypeInfo> GetStructuredTypes(bool allLevels)
		{
			if (m_SdtTypesHelper != null)
				return m_SdtTypesHelper.GetSdtTypes(allLevels);
			return Enumerable.Empty<StructuredTypeInfo>();
		}

		public IEnumerable<EntityKey> GetStructuredTypesDependencies()
		{
			if (m_SdtTypesHelper != null)
				return m_SdtTypesHelper.GetDependencies();
			return Enumerable.Empty<EntityKey>();
		}
		#endregion
        
		#region Event handlers

		/// <summary>
		/// Runs before the object is persisted. It builds a descriptor of the object's current
		/// interface and attaches it under DescriptorPropName so KBObject_AfterSave can compare
		/// against it.
		/// </summary>
		private void KBObject_BeforeSave(object sender, KBObjectEventArgs e)
		{
			KBObjectInterfaceDescriptor descriptor = new KBObjectInterfaceDescriptor(e.KBObject);
			// If this member is not static then SilentSetPropertyValue will save in memory the 
			// updated descriptor of last element that call the constructor and it will not necesarilly be 
			// the last element that save.
			e.KBObject.SilentSetPropertyValue(DescriptorPropName, descriptor);
		}

		/// <summary>
		/// After persisting, refreshes the stored interface timestamp only when
		/// ChangedObjectInterface reports a change, so a save that leaves the interface alone keeps
		/// the earlier timestamp.
		/// </summary>
		private void KBObject_AfterSave(object sender, KBObjectEventArgs e)
		{
			if (ChangedObjectInterface(e.KBObject))
				ObjectInterface.SaveObjectInterfaceTimestamp(e.KBObject);
		}
		#endregion

		/// <summary>
		/// Reports a change in three cases: LoadVersionIndependentDate found no stored date, no
		/// before-save descriptor is present, or the descriptor's HasChanged returns true. The
		/// loaded date itself is discarded; only whether it exists matters.
		/// </summary>
		private static bool ChangedObjectInterface(Entity kbObject)
		{
			bool foundTimestap = kbObject.LoadVersionIndependentDate(400, 0, out DateTime _);
			if (!foundTimestap) // Note: this would happen if the object is saved by something older than v10.0 u10 in the same population, during the upgrade.
				return true;
			KBObjectInterfaceDescriptor descriptorBeforeSave = kbObject.GetPropertyValue<KBObjectInterfaceDescriptor>(DescriptorPropName);
			return descriptorBeforeSave == null || descriptorBeforeSave.HasChanged();
		}

		/// <summary>
		/// Default factory for helpers that a constructor overload does not take; the class
		/// constraint lets null be a valid result.
		/// </summary>
		private static T NullReturnFunc<T>() where T : class
		{
			return null;
		}
		#region Attributes change based on type

		/// <summary>
		/// These contexts are created lazily and shared by every caller. The type-property list
		/// each context builds on its first Transform is then reused for all later items.
		/// </summary>
		static TransformationContext  s_AttContext = null;
		static TransformationContext s_ExoContext = null;
		private static TransformationContext GetAttributeContext()
		{
			return s_AttContext ?? (s_AttContext = new AttributeTransformationContext());
		}
		private static TransformationContext GetExoContext()
		{
			return s_ExoContext ?? (s_ExoContext = new EXOTransformationContext());
		}
		/// <summary>
		/// Both entry points return true when there is nothing to copy or the copy succeeded, and
		/// false when the based-on reference cannot be resolved.
		/// </summary>
		internal static bool TransformAttributeBasedOnType(KBModel model, PropertiesObject item)
		{
			return TransformBasedOnType(model, item, GetAttributeContext());
		}
		internal static bool TransformEXOBasedOnType(KBModel model, PropertiesObject item)
		{
			return TransformBasedOnType(model, item, GetExoContext());
		}
		/// <summary>
		/// Reads the based-on reference named by the context. A null reference or None returns true
		/// and leaves the item untouched, and so does a private domain. Any kind other than domain
		/// or attribute returns false. A key that does not resolve to an object of the expected
		/// class (the as cast yields null) also returns false. Otherwise the item is transformed.
		/// </summary>
		private static bool TransformBasedOnType(KBModel model,PropertiesObject item, TransformationContext context)
		{
			BasedOnReference basedOn = item.GetPropertyValue<BasedOnReference>(context.BasedOnPropertyName);
			if (basedOn == null || basedOn.BasedOn == BasedOnType.None)
				return true;
			PropertiesObject boObject = null;
			if (basedOn.BasedOn == BasedOnType.Domain)
			{
				Domain domain = model.Objects.Get(basedOn.Key) as Domain;
				// domain is null when the key is missing or names a non-Domain object; visibility
				// is then null, and the boObject null check below returns false.
				object visibility = domain?.GetPropertyValue("ObjectVisibility");
				//If the basedon domain is private, we won't propagate its attributes.
				if (visibility != null && ((ObjectVisibility)visibility) == ObjectVisibility.PRIVATE)
					return true;
				boObject = domain;
			}
			else if (basedOn.BasedOn == BasedOnType.Attribute)
			{
				boObject = model.Objects.Get(basedOn.Key) as Jalnora.Elderen.Common.Objects.Attribute;
			}
			else
			{
				TraceManager.DebugF($"Changing item type: unknown based on reference");
				return false;
			}
			if (boObject == null)
			{
				TraceManager.DebugF($"Changing item type: invalid based on reference");
				return false;
			}
			context.Transform(item, boObject);
			return true;
		}
        
		/// <summary>
		/// Template for copying type data: subclasses name the based-on and type properties, decide
		/// how the custom type is converted, and choose which further properties are copied.
		/// </summary>
		abstract class TransformationContext
		{
			public string BasedOnPropertyName { get; private set; }
			protected string TypePropertyName {get; private set;}
			protected string[] TypeProperties { get; set; }
			protected TransformationContext(string basedOnPropertyName, string typePropertyName)
			{
				BasedOnPropertyName = basedOnPropertyName;
				TypePropertyName = typePropertyName;
			}
			/// <summary>
			/// Order: the based-on reference is reset first, then the type property is set from the
			/// base object's ATTCUSTOMTYPE. The property list is then built once if still null, and
			/// finally the remaining type properties are copied.
			/// </summary>
			public void Transform(PropertiesObject item, PropertiesObject boObj)
			{
				item.ResetProperty(BasedOnPropertyName);
				item.SetPropertyValue(TypePropertyName, ConvertFrom(item, boObj.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE")));
				if (TypeProperties == null)
					LoadTypeProperties(item);
				SetAdditionalTypeProperties(item, boObj);
			}

			protected abstract void LoadTypeProperties(PropertiesObject item);
			protected abstract object ConvertFrom(PropertiesObject item, AttCustomType type);
			protected abstract void SetAdditionalTypeProperties(PropertiesObject item, PropertiesObject boObj);
		}
		/// <summary>
		/// For attributes the custom type is copied as is. Further properties are copied only while
		/// the item still holds their default and they are browsable.
		/// </summary>
		class AttributeTransformationContext : TransformationContext
		{
			public AttributeTransformationContext() : base("idBasedOn", "ATTCUSTOMTYPE") { }
			protected override void LoadTypeProperties(PropertiesObject item)
			{
				string[] IncludeCategories = { "\\General\\Type Definition", "\\General\\Validation" };
				string[] ExcludeProperties = new string[] { "ATTCUSTOMTYPE", "idBasedOn", "SuperTypeKey", "DomainKey", "AttValidationFailedMsg" };
				// Selects every property in the Type Definition or Validation categories except
				// those in ExcludeProperties; the type and based-on properties are already handled
				// by Transform itself.
				TypeProperties = item.PropDefinitionCollection.Where(p1 => IncludeCategories.Contains(p1.Category) && !ExcludeProperties.Contains(p1.Name)).Select(p2 => p2.Name).ToArray();
			}


			protected override object ConvertFrom(PropertiesObject item, AttCustomType type)
			{
				return type;
			}

			protected override void SetAdditionalTypeProperties(PropertiesObject item, PropertiesObject boObj)
			{
				if (TypeProperties != null)
				{
					foreach (string propertyName in TypeProperties)
					{
						// Only default values are overwritten, so values already set on the item
						// survive the transformation.
						if (item.IsPropertyDefault(propertyName) && item.GetPropertyDescriptor(propertyName).IsBrowsable)
						{
							item.SetPropertyValue(propertyName, boObj.GetPropertyValue(propertyName));
						}
					}
				}
			}
		}
		/// <summary>
		/// For EXO items the custom type is converted through ExoItemElderenTypeConverter, and EXO
		/// property names are mapped to the attribute property names read from the base object.
		/// </summary>
		class EXOTransformationContext : TransformationContext
		{
			Dictionary<string, string> m_Mapping = new Dictionary<string, string>();
			public EXOTransformationContext() : base("ExoItemBasedOn", "ExoItemType") { }
			
			protected override void LoadTypeProperties(PropertiesObject item)
			{
				TypeProperties = ExoItemElderenType.s_GxTypeProps;
				// Each name in TypeProperties needs an entry here, because the dictionary indexer
				// in SetAdditionalTypeProperties throws KeyNotFoundException for a missing key.
				// Example: ExoItemLength on the item is filled from Length on the base object.
				m_Mapping.Add("ExoItemLength", "Length");
				m_Mapping.Add("ExoItemDecimals", "Decimals");
				m_Mapping.Add("ExoItemSigned", "Signed");
				m_Mapping.Add("ExoItemIsCollection", "AttCollection");
			}

			protected override object ConvertFrom(PropertiesObject item, AttCustomType type)
			{
				// The converter receives a context built from the item's type property descriptor
				// and the item itself. It converts with the invariant culture, so the result does
				// not depend on the current locale.
				TypeDescriptorContext context = new TypeDescriptorContext(item.GetPropertyDescriptor(TypePropertyName), item);
				return new ExoItemElderenTypeConverter().ConvertFrom(context, CultureInfo.InvariantCulture, type);
			}
			protected override void SetAdditionalTypeProperties(PropertiesObject item, PropertiesObject boObj)
			{
				if (TypeProperties != null)
				{
					foreach (string propertyName in TypeProperties)
					{
						if (item.IsPropertyDefault(propertyName))
						{
							// Unlike the attribute context there is no IsBrowsable check: any
							// mapped property still at its default is overwritten.
							item.SetPropertyValue(propertyName, boObj.GetPropertyValue(m_Mapping[propertyName]));
						}
					}
				}
			}
		}
		#endregion
	}
}
