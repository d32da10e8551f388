/*
 * Exposes a GxExternalMethod object from the proxy parts namespace as a read-only GxUserType:
 * name, description, internal and external types, collection flag, type string, parameters,
 * properties and definition. Each getter first creates the wrapped object if none is held. Values
 * that are themselves proxy objects come back inside new wrapper instances built with this
 * wrapper's context and pointed at the proxy object through ExternalInstance, so two reads of the
 * same property give two distinct wrappers. getparamenter looks up a single parameter by name and
 * wraps it the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxExternalMethod : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Static and shared by all instances; JsonMap creates it empty and this class never fills
		/// it, so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod GxExternalMethod_externalReference=null ;
		public SdtGxExternalMethod()
		{
		}

		public SdtGxExternalMethod( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		/// <summary>
		/// Passes the name unchanged to GetParamenter and wraps whatever comes back, null included,
		/// without checking it.
		/// </summary>
		public SdtGxExternalParameter getparamenter( string gxTp_name )
		{
			if ( GxExternalMethod_externalReference == null )
			{
				GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
			}
			SdtGxExternalParameter intValue = new SdtGxExternalParameter(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter externalParm0 = GxExternalMethod_externalReference.GetParamenter(gxTp_name);
			intValue.ExternalInstance = externalParm0;
			return intValue ;
		}

		public String gxTpr_Name
		{
			get {
				if ( GxExternalMethod_externalReference == null )
				{
					GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
				}
				return GxExternalMethod_externalReference.Name ;
			}

		}

		public String gxTpr_Description
		{
			get {
				if ( GxExternalMethod_externalReference == null )
				{
					GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
				}
				return GxExternalMethod_externalReference.Description ;
			}

		}

		public String gxTpr_Internaltype
		{
			get {
				if ( GxExternalMethod_externalReference == null )
				{
					GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
				}
				return GxExternalMethod_externalReference.InternalType ;
			}

		}

		public String gxTpr_Externaltype
		{
			get {
				if ( GxExternalMethod_externalReference == null )
				{
					GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
				}
				return GxExternalMethod_externalReference.ExternalType ;
			}

		}

		public bool gxTpr_Iscollection
		{
			get {
				if ( GxExternalMethod_externalReference == null )
				{
					GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
				}
				return GxExternalMethod_externalReference.IsCollection ;
			}

		}

		public String gxTpr_Datatypestring
		{
			get {
				if ( GxExternalMethod_externalReference == null )
				{
					GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
				}
				return GxExternalMethod_externalReference.DataTypeString ;
			}

		}

		/// <summary>
		/// Each element of the returned collection is an SdtGxExternalParameter, the same wrapper
		/// type getparamenter returns.
		/// </summary>
		public GXExternalCollection<SdtGxExternalParameter> gxTpr_Parameters
		{
			get {
				if ( GxExternalMethod_externalReference == null )
				{
					GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
				}
				// A new collection is built on every read, labelled with the element type name and
				// the namespace it lives in.
				GXExternalCollection<SdtGxExternalParameter> externalParm1 = new GXExternalCollection<SdtGxExternalParameter>(context, "SdtGxExternalParameter", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter> externalParm2 = GxExternalMethod_externalReference.Parameters;
				// The proxy list is passed through CollectionUtils.ConvertToInternal with its
				// declared list type, and the result, cast to IList, becomes the collection's
				// content.
				externalParm1.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof( List<Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter>), (object) externalParm2);
				return externalParm1 ;
			}

		}

		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if ( GxExternalMethod_externalReference == null )
				{
					GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
				}
				SdtPrireNorObject intValue = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm3 = GxExternalMethod_externalReference.Properties;
				intValue.ExternalInstance = externalParm3;
				return intValue ;
			}

		}

		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if ( GxExternalMethod_externalReference == null )
				{
					GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
				}
				SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm4 = GxExternalMethod_externalReference.Definition;
				intValue.ExternalInstance = externalParm4;
				return intValue ;
			}

		}

		public Object ExternalInstance
		{
			get {
				if ( GxExternalMethod_externalReference == null )
				{
					GxExternalMethod_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod();
				}
				// Hands out the held object itself, so changes made through it are seen by every
				// later getter of this wrapper.
				return GxExternalMethod_externalReference; ;
			}

			set {
				// The cast throws InvalidCastException if the value is another type; null resets
				// the wrapper so the next access makes a new GxExternalMethod.
				GxExternalMethod_externalReference =(Jalnora.Elderen.WebIdeProxy.Parts.GxExternalMethod)(value);
			}

		}

		/// <summary>
		/// Empty; the context constructor calls it.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}

	}
}
