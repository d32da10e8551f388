/*
 * Wraps a query structure part object from the WebIdeProxy library so that GeneXus code can read
 * and edit it through its own members. Every instance member works on the one proxy object held in
 * GxQueryStructurePart_externalReference. Some members create a default part in that field when
 * none is set, and the others reach it through ExternalInstance, whose getter does the same.
 * Getters for structured data build a new wrapper on each call and bind it to the part's matching
 * member, converting proxy lists with CollectionUtils.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Mail.Util;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Implements IGxExternalObject through ExternalInstance, so an existing proxy part is bound by
	/// assigning ExternalInstance after construction.
	/// </summary>
	[Serializable]
	public class SdtGxQueryStructurePart : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Leaves context at the base class default; wrappers built later by the members receive
		/// that same value.
		/// </summary>
		public SdtGxQueryStructurePart( )
		{
		}
		/// <summary>
		/// Stores the context that every wrapper created by this object's members receives;
		/// initialize does nothing, so the proxy part is not created here but on first member
		/// access.
		/// </summary>
		public SdtGxQueryStructurePart( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// mapper is a static table shared by all instances, and no code here ever adds to it, so
		/// this returns null for every name; a null name throws, since Hashtable rejects null keys.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// Builds a fresh collection wrapper on each read, named by the class and namespace strings
		/// given to its constructor, and binds it to the part's Elements list as converted by
		/// CollectionUtils.ConvertToInternal; whether edits to the returned collection reach the
		/// part depends on that conversion.
		/// </summary>
		public GXExternalCollection<SdtGxQueryElement> gxTpr_Elements
		{
			get {
				if ( GxQueryStructurePart_externalReference == null )
				{
					GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
				}
				GXExternalCollection<SdtGxQueryElement> gxTpr_Elements_sdt ;
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element> gxTpr_Elements_externalReferenceArray ;
				gxTpr_Elements_sdt = new GXExternalCollection<SdtGxQueryElement>(context, "SdtGxQueryElement", "Jalnora.NormeTra");
				gxTpr_Elements_externalReferenceArray = GxQueryStructurePart_externalReference.Elements;
				gxTpr_Elements_sdt.ExternalInstance = (System.Collections.IList)(CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element>), gxTpr_Elements_externalReferenceArray));
				return gxTpr_Elements_sdt ;
			}

		}

		/// <summary>
		/// Each read returns a new filter wrapper bound to whatever the part's Filter member
		/// returns at that moment.
		/// </summary>
		public  GeneXus.Programs.SdtGxQueryFilterStructureItem gxTpr_Filter
		{
			get {
				if ( GxQueryStructurePart_externalReference == null )
				{
					GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
				}
				GeneXus.Programs.SdtGxQueryFilterStructureItem gxTpr_Filter_sdt;
				Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilterGroup gxTpr_Filter_externalReference;
				gxTpr_Filter_sdt = new GeneXus.Programs.SdtGxQueryFilterStructureItem(context);
				gxTpr_Filter_externalReference = GxQueryStructurePart_externalReference.Filter;
				gxTpr_Filter_sdt.ExternalInstance = gxTpr_Filter_externalReference ;
				return gxTpr_Filter_sdt ;
			}

		}

		/// <summary>
		/// Same pattern as gxTpr_Elements, over the Parameters list, with each item typed as
		/// SdtGxQueryParameter.
		/// </summary>
		public GXExternalCollection<SdtGxQueryParameter> gxTpr_Parameters
		{
			get {
				if ( GxQueryStructurePart_externalReference == null )
				{
					GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
				}
				GXExternalCollection<SdtGxQueryParameter> gxTpr_Parameters_sdt ;
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter> gxTpr_Parameters_externalReferenceArray ;
				gxTpr_Parameters_sdt = new GXExternalCollection<SdtGxQueryParameter>(context, "SdtGxQueryParameter", "Jalnora.NormeTra");
				gxTpr_Parameters_externalReferenceArray = GxQueryStructurePart_externalReference.Parameters;
				gxTpr_Parameters_sdt.ExternalInstance = (System.Collections.IList)(CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter>), gxTpr_Parameters_externalReferenceArray));
				return gxTpr_Parameters_sdt ;
			}

		}

		/// <summary>
		/// Reads OrderByElements, a list apart from Elements, although both hold GxQuery_Element
		/// items and both are wrapped as SdtGxQueryElement.
		/// </summary>
		public GXExternalCollection<SdtGxQueryElement> gxTpr_Orderbyelements
		{
			get {
				if ( GxQueryStructurePart_externalReference == null )
				{
					GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
				}
				GXExternalCollection<SdtGxQueryElement> gxTpr_Orderbyelements_sdt ;
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element> gxTpr_Orderbyelements_externalReferenceArray ;
				gxTpr_Orderbyelements_sdt = new GXExternalCollection<SdtGxQueryElement>(context, "SdtGxQueryElement", "Jalnora.NormeTra");
				gxTpr_Orderbyelements_externalReferenceArray = GxQueryStructurePart_externalReference.OrderByElements;
				gxTpr_Orderbyelements_sdt.ExternalInstance = (System.Collections.IList)(CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element>), gxTpr_Orderbyelements_externalReferenceArray));
				return gxTpr_Orderbyelements_sdt ;
			}

		}

		/// <summary>
		/// OwnerKey is read through a cast to the proxy GxKBObjectPart type, and the key is wrapped
		/// in a new SdtGxEntityKey on each read.
		/// </summary>
		public  SdtGxEntityKey gxTpr_Ownerkey
		{
			get {
				if ( GxQueryStructurePart_externalReference == null )
				{
					GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
				}
				SdtGxEntityKey gxTpr_Ownerkey_sdt;
				Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTpr_Ownerkey_externalReference;
				gxTpr_Ownerkey_sdt = new SdtGxEntityKey(context);
				gxTpr_Ownerkey_externalReference = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxQueryStructurePart_externalReference).OwnerKey;
				gxTpr_Ownerkey_sdt.ExternalInstance = gxTpr_Ownerkey_externalReference ;
				return gxTpr_Ownerkey_sdt ;
			}

		}

		/// <summary>
		/// Held as a string in the proxy, not as a number. The getter creates the part if needed;
		/// the setter goes through ExternalInstance, whose getter does the same, so setting on a
		/// fresh wrapper writes to a new default part.
		/// </summary>
		public string gxTpr_Maxrows
		{
			get {
				if ( GxQueryStructurePart_externalReference == null )
				{
					GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
				}
				return GxQueryStructurePart_externalReference.MaxRows ;
			}
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).MaxRows = value; }

		}

		/// <summary>
		/// Same get and set path as gxTpr_Maxrows, for a boolean flag.
		/// </summary>
		public bool gxTpr_Removeduplicates
		{
			get {
				if ( GxQueryStructurePart_externalReference == null )
				{
					GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
				}
				return GxQueryStructurePart_externalReference.RemoveDuplicates ;
			}
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).RemoveDuplicates = value; }

		}

		/// <summary>
		/// Asks the part to create an element and wraps it; whether the new element also appears in
		/// Elements is decided inside NewQueryElement.
		/// </summary>
		public SdtGxQueryElement newqueryelement( )
		{
			if ( GxQueryStructurePart_externalReference == null )
			{
				GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
			}
			SdtGxQueryElement returnelement = new SdtGxQueryElement(context);
			returnelement.ExternalInstance = GxQueryStructurePart_externalReference.NewQueryElement();
			return returnelement ;
		}

		/// <summary>
		/// Unlike the getters above, this reaches the part through ExternalInstance and names the
		/// GeneXus.Programs namespace, where SdtGxQuery_OutputFormat is declared.
		/// </summary>
		public GXExternalCollection<GeneXus.Programs.SdtGxQuery_OutputFormat> gxTpr_Outputformats
		{
			get {
				GXExternalCollection<GeneXus.Programs.SdtGxQuery_OutputFormat> gxTpr_Outputformats_sdt = new GXExternalCollection<GeneXus.Programs.SdtGxQuery_OutputFormat>(context, "SdtGxQuery_OutputFormat", "GeneXus.Programs");
				gxTpr_Outputformats_sdt.ExternalInstance = (System.Collections.IList)(CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat>), ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).OutputFormats));
				return gxTpr_Outputformats_sdt ;
			}

		}

		/// <summary>
		/// Wraps the format that the part's NewOutputFormat creates; a new wrapper is returned on
		/// each call.
		/// </summary>
		public GeneXus.Programs.SdtGxQuery_OutputFormat newoutputformat( )
		{
			GeneXus.Programs.SdtGxQuery_OutputFormat returnformat = new GeneXus.Programs.SdtGxQuery_OutputFormat(context);
			returnformat.ExternalInstance = ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).NewOutputFormat();
			return returnformat ;
		}

		/// <summary>
		/// Output formats are addressed by id, while query elements and parameters further down are
		/// addressed by name.
		/// </summary>
		public void deleteoutputformat( string id )
		{
			((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).DeleteOutputFormat(id);
		}

		public bool existsoutputformat( string id )
		{
			return ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).ExistsOutputFormat(id) ;
		}

		/// <summary>
		/// Always returns a wrapper, even for an unknown id; what it then holds is up to
		/// GetOutputFormat, and existsoutputformat gives a yes or no answer for the same id.
		/// </summary>
		public GeneXus.Programs.SdtGxQuery_OutputFormat getoutputformat( string id )
		{
			GeneXus.Programs.SdtGxQuery_OutputFormat returnformat = new GeneXus.Programs.SdtGxQuery_OutputFormat(context);
			returnformat.ExternalInstance = ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).GetOutputFormat(id);
			return returnformat ;
		}

		public void deletequeryelement( string name )
		{
			((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).DeleteQueryElement(name);
		}

		public void deletequeryparameter( string name )
		{
			((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).DeleteQueryParameter(name);
		}

		/// <summary>
		/// The order-by methods reach the part through ExternalInstance, while the element and
		/// parameter methods use the field directly; both paths create a default part when none is
		/// set.
		/// </summary>
		public void deleteallorderbyelements( )
		{
			((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).DeleteAllOrderByElements();
		}

		public SdtGxQueryElement neworderbyelement( )
		{
			SdtGxQueryElement returnelement = new SdtGxQueryElement(context);
			returnelement.ExternalInstance = ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)ExternalInstance).NewOrderByElement();
			return returnelement ;
		}

		/// <summary>
		/// Returns SdtGxQuery_Parameter, the same type as getqueryparameter but a different wrapper
		/// type from the SdtGxQueryParameter items of gxTpr_Parameters.
		/// </summary>
		public SdtGxQuery_Parameter newqueryparameter( )
		{
			if ( GxQueryStructurePart_externalReference == null )
			{
				GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
			}
			SdtGxQuery_Parameter returnparameter = new SdtGxQuery_Parameter(context);
			returnparameter.ExternalInstance = GxQueryStructurePart_externalReference.NewQueryParameter();
			return returnparameter ;
		}

		public bool existsqueryparameter( string name )
		{
			if ( GxQueryStructurePart_externalReference == null )
			{
				GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
			}
			return GxQueryStructurePart_externalReference.ExistsQueryParameter(name) ;
		}

		public SdtGxQuery_Parameter getqueryparameter( string name )
		{
			if ( GxQueryStructurePart_externalReference == null )
			{
				GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
			}
			SdtGxQuery_Parameter returnparameter = new SdtGxQuery_Parameter(context);
			returnparameter.ExternalInstance = GxQueryStructurePart_externalReference.GetQueryParameter(name);
			return returnparameter ;
		}

		/// <summary>
		/// The attributes related to the given ones in the model (a static calculation of the part, over a
		/// cache of the model; the part itself is not read).
		/// </summary>
		public IGxCollection calculaterelatedattributes( SdtGxKBModel gxTp_model ,
		                                                 IGxCollection gxTp_lstAtts )
		{
			// Converts the incoming collection to a proxy GxKBObject list, calls the static proxy
			// method with the model's proxy object, and converts the result into a new collection.
			// A null list or model throws NullReferenceException before the call, and a model
			// whose ExternalInstance is not a proxy GxKBModel throws InvalidCastException.
			GXExternalCollection<SdtGxKBObject> returnatts = new GXExternalCollection<SdtGxKBObject>(context, "SdtGxKBObject", "Jalnora.NormeTra");
			System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm0 = (System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>)CollectionUtils.ConvertToExternal( typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), gxTp_lstAtts.ExternalInstance);
			System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm1 = Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart.CalculateRelatedAttributes( (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance, externalParm0);
			returnatts.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm1);
			return returnatts ;
		}

		/// <summary>
		/// Returns only names, as strings, in a new simple collection built from
		/// GetReferencedAttributes.
		/// </summary>
		public GxSimpleCollection<string> getreferencedattributes( )
		{
			if ( GxQueryStructurePart_externalReference == null )
			{
				GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
			}
			GxSimpleCollection<string> returnattnames = new GxSimpleCollection<string>();
			returnattnames.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<string>), GxQueryStructurePart_externalReference.GetReferencedAttributes());
			return returnattnames ;
		}

		/// <summary>
		/// The getter never returns null because it creates a default part first. The setter
		/// accepts null, which makes the next access create a new default part, and throws
		/// InvalidCastException for any object that is not the proxy query part type.
		/// </summary>
		public  Object ExternalInstance
		{
			get{
				if ( GxQueryStructurePart_externalReference == null )
				{
					GxQueryStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart();
				}
				return GxQueryStructurePart_externalReference ;
			}

			set{
				GxQueryStructurePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}





		/// <summary>
		/// The single proxy object shared by all instance members; it is null only before first use
		/// or after ExternalInstance is set to null.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart GxQueryStructurePart_externalReference=null ;
		private static System.Collections.Hashtable mapper;
	}
}
