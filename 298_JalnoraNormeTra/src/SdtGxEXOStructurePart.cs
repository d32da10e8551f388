/*
 * Wraps an external structure-part object and exposes its methods, properties, events and owner
 * key through the program's own wrapper types. The wrapped part is created on first use by any
 * member and shared by all of them until ExternalInstance is set. The name lookups and the
 * Properties, Methods, Events and Ownerkey getters each build a new wrapper on every call and
 * attach the object the part returns. Two reads therefore give two distinct wrapper objects, and
 * each wrapper is built with this object's context.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[CachedType,GeneXus.Utils.ExternalReferenceType(Name="Jalnora.Genexus.WebIdeProxy.Parts.GxEXOStructurePart"), Serializable]
	public class SdtGxEXOStructurePart : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		[XmlIgnore]
		static System.Collections.Hashtable mapper;
		/// <summary>
		/// The wrapped part; null until first access or until ExternalInstance is assigned.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart GxEXOStructurePart_externalReference = null;

		public SdtGxEXOStructurePart()
			: base()
		{
		}

		public SdtGxEXOStructurePart(GeneXus.Application.IGxContext context)
			:base(context)
		{
			initialize();
		}

		/// <summary>
		/// Same empty static table as in the other wrappers: created on first call and given no
		/// entries here, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if(mapper== null)
			{
				mapper= new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#region External References

		/// <summary>
		/// The name goes straight to the part's GetMethod, and whatever comes back, null included,
		/// is stored as the new wrapper's ExternalInstance with no check.
		/// </summary>
		public SdtGxExternalMethod getmethod(string gxTp_name )
		{
			if(GxEXOStructurePart_externalReference == null)
			{
					GxEXOStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart();
			}
			SdtGxExternalMethod internalResult = new SdtGxExternalMethod(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod externalResult;
			externalResult = GxEXOStructurePart_externalReference.GetMethod(gxTp_name);
			internalResult.ExternalInstance = externalResult;
			return internalResult  ;
		}

		/// <summary>
		/// Same steps as getmethod, using GetProperty and an SdtGxExternalProperty wrapper.
		/// </summary>
		public SdtGxExternalProperty getproperty(string gxTp_name )
		{
			if(GxEXOStructurePart_externalReference == null)
			{
					GxEXOStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart();
			}
			SdtGxExternalProperty internalResult = new SdtGxExternalProperty(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty externalResult;
			externalResult = GxEXOStructurePart_externalReference.GetProperty(gxTp_name);
			internalResult.ExternalInstance = externalResult;
			return internalResult  ;
		}

		/// <summary>
		/// Same steps as getmethod, using GetEvent and an SdtGxExternalEvent wrapper.
		/// </summary>
		public SdtGxExternalEvent getevent(string gxTp_name )
		{
			if(GxEXOStructurePart_externalReference == null)
			{
					GxEXOStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart();
			}
			SdtGxExternalEvent internalResult = new SdtGxExternalEvent(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent externalResult;
			externalResult = GxEXOStructurePart_externalReference.GetEvent(gxTp_name);
			internalResult.ExternalInstance = externalResult;
			return internalResult  ;
		}

		[XmlIgnore]
		public GeneXus.Utils.GXExternalCollection<SdtGxExternalProperty> gxTpr_Properties
		{
			get
			{
				if(GxEXOStructurePart_externalReference == null)
				{
						GxEXOStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart();
				}
				GeneXus.Utils.GXExternalCollection<SdtGxExternalProperty> external;
				// The item class and its namespace are passed as plain strings, which the compiler
				// does not check against the real SdtGxExternalProperty class.
				external = new GeneXus.Utils.GXExternalCollection<SdtGxExternalProperty>( context, "SdtGxExternalProperty", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty> externalValue = GxEXOStructurePart_externalReference.Properties;
				// The part's list is passed through CollectionUtils.ConvertToInternal and attached
				// as an IList; each read repeats both the construction and the conversion.
				external.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty>), (Object)externalValue);
				return external  ;
			}
		}

		[XmlIgnore]
		public GeneXus.Utils.GXExternalCollection<SdtGxExternalMethod> gxTpr_Methods
		{
			get
			{
				if(GxEXOStructurePart_externalReference == null)
				{
						GxEXOStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart();
				}
				GeneXus.Utils.GXExternalCollection<SdtGxExternalMethod> external;
				// Same pattern as Properties, with the strings naming SdtGxExternalMethod.
				external = new GeneXus.Utils.GXExternalCollection<SdtGxExternalMethod>( context, "SdtGxExternalMethod", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod> externalValue = GxEXOStructurePart_externalReference.Methods;
				external.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod>), (Object)externalValue);
				return external  ;
			}
		}

		[XmlIgnore]
		public SdtGxEntityKey gxTpr_Ownerkey
		{
			get
			{
				if(GxEXOStructurePart_externalReference == null)
				{
						GxEXOStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart();
				}
				// A new SdtGxEntityKey is built on every read and wraps the part's current
				// OwnerKey; there is no setter, so the key can only be read here.
				SdtGxEntityKey internalVar = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalVar = GxEXOStructurePart_externalReference.OwnerKey;
				internalVar.ExternalInstance = externalVar;
				return internalVar;
			}
		}

		[XmlIgnore]
		public GeneXus.Utils.GXExternalCollection<SdtGxExternalEvent> gxTpr_Events
		{
			get
			{
				if(GxEXOStructurePart_externalReference == null)
				{
						GxEXOStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart();
				}
				GeneXus.Utils.GXExternalCollection<SdtGxExternalEvent> external;
				// Same pattern as Properties, with the strings naming SdtGxExternalEvent.
				external = new GeneXus.Utils.GXExternalCollection<SdtGxExternalEvent>( context, "SdtGxExternalEvent", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent> externalValue = GxEXOStructurePart_externalReference.Events;
				external.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent>), (Object)externalValue);
				return external  ;
			}
		}

		#endregion

		#region ExternalInstance

		[XmlIgnore]
		public Object ExternalInstance
		{
			get
			{
				if(GxEXOStructurePart_externalReference == null)
				{
					GxEXOStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart();
				}
				return (Object)(GxEXOStructurePart_externalReference);
			}
			// Replaces the wrapped part with no null check, and a null set here is replaced by a
			// fresh default part on the next access.
			set
			{
				GxEXOStructurePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart)value;
			}
		}

		#endregion

		public void initialize( )
		{
			return  ;
		}
	}
}
