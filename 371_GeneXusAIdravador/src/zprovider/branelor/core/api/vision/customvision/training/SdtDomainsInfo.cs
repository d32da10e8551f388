/*
 * Holds a response made of a list of domain items and an optional error object, and serializes it
 * to JSON, XML and SOAP. SdtDomainsInfo keeps the data with a null flag per member and records
 * changes through SetDirty. SdtDomainsInfo_RESTInterface wraps one instance for data-contract
 * serialization and exposes a member only when its ShouldSerialize check passes. On
 * deserialization the wrapper first makes sure an inner instance exists. Its setters then copy the
 * incoming collection and error into that instance.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlRoot(ElementName="DomainsInfo")]
	[XmlType(TypeName ="DomainsInfo", Namespace ="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDomainsInfo : GxUserType
	{
	   /// <summary>
	   /// Shared by all instances of the class and created on the first JsonMap call.
	   /// </summary>
	   private static Hashtable mapper;
		public SdtDomainsInfo()
		{
		}

		public SdtDomainsInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Creates the shared map on first use, then looks the key up; the Hashtable indexer yields
		/// null for a key it does not hold, so a key with no mapping returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
				ToJSON(true) ;
		}

		/// <summary>
		/// Reads the backing fields rather than the getters, because the getters would create an
		/// empty collection or error object and mark it dirty. A member whose field is still null
		/// is therefore left out of the JSON. includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			if (gxTv_SdtDomainsInfo_Domains != null)
			{
                   {
                            AddObjectProperty("domains", gxTv_SdtDomainsInfo_Domains, false);
                     }
			}
               if (gxTv_SdtDomainsInfo_Error != null)
               {
                     {
                            AddObjectProperty("error", gxTv_SdtDomainsInfo_Error, false);
                     }
                  }
		}
		#region Json
		[SoapElement(ElementName="domains" )]
		[XmlArray(ElementName="domains")]
		[XmlArrayItemAttribute(ElementName="item"  , IsNullable=false )]
		public GXBaseCollection<SdtDomainsInfo_item> gxTpr_Domains
		{
			// The first read creates an empty collection, and every read marks Domains dirty.
			// Unlike the Error getter, it leaves the null flag as it is.
			get { 
				if ( gxTv_SdtDomainsInfo_Domains == null )
				{
					gxTv_SdtDomainsInfo_Domains = new GXBaseCollection<SdtDomainsInfo_item>(context, "DomainsInfo.item", "");
				}
				 SetDirty("Domains");
				return gxTv_SdtDomainsInfo_Domains;
			}

			set {
				gxTv_SdtDomainsInfo_Domains_N = false;
				gxTv_SdtDomainsInfo_Domains = value;
				SetDirty("Domains");
			}

		}

		public void gxTv_SdtDomainsInfo_Domains_SetNull()
		{
			gxTv_SdtDomainsInfo_Domains_N = true;
			gxTv_SdtDomainsInfo_Domains = null;
		}

		/// <summary>
		/// Checks the field itself, not the null flag, so a collection created by a read of
		/// gxTpr_Domains counts as not null.
		/// </summary>
		public bool gxTv_SdtDomainsInfo_Domains_IsNull()
		{
			return gxTv_SdtDomainsInfo_Domains == null;
		}
		/// <summary>
		/// Needs at least one item, so a collection that exists but is empty is not serialized.
		/// </summary>
		public bool ShouldSerializegxTpr_Domains_GxSimpleCollection_Json()
		{
			return gxTv_SdtDomainsInfo_Domains != null && gxTv_SdtDomainsInfo_Domains.Count > 0;
		}


		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"   )]
		public SdtDomainsInfo_error gxTpr_Error
		{
			// Creating the error here also clears its null flag, so a read of gxTpr_Error is
			// enough to make it count as present.
			get { 
				if ( gxTv_SdtDomainsInfo_Error == null )
				{
					gxTv_SdtDomainsInfo_Error = new SdtDomainsInfo_error(context);
				}
				gxTv_SdtDomainsInfo_Error_N = false;
				 SetDirty("Error");
				return gxTv_SdtDomainsInfo_Error;
			}

			set {
				gxTv_SdtDomainsInfo_Error_N = false;
				gxTv_SdtDomainsInfo_Error = value;
				SetDirty("Error");
			}

		}

		public void gxTv_SdtDomainsInfo_Error_SetNull()
		{
			gxTv_SdtDomainsInfo_Error_N = true;
			gxTv_SdtDomainsInfo_Error = null;
		}

		public bool gxTv_SdtDomainsInfo_Error_IsNull()
		{
			return gxTv_SdtDomainsInfo_Error == null;
		}
		/// <summary>
		/// The error class's ShouldSerializeSdtJson returns true, so this is true whenever the
		/// error field is set.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return(gxTv_SdtDomainsInfo_Error != null) && gxTv_SdtDomainsInfo_Error.ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Example: no items and no error gives false; one item and no error gives true; an empty
		/// list plus a set error gives true.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return  (ShouldSerializegxTpr_Domains_GxSimpleCollection_Json()) || ShouldSerializegxTpr_Error_Json(); ;
		}
		#endregion
		#region Properties

		protected override GXTypeInfo TypeInfo {
			get {
			   return _typeProps;
			}
			set {
			   _typeProps = value;
			}
		}
		#endregion

		/// <summary>
		/// Only the context constructor runs this; the parameterless constructor leaves both flags
		/// at false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDomainsInfo_Domains_N = true;
			gxTv_SdtDomainsInfo_Error_N = true;
			return  ;
		}

		/// <summary>
		/// Static, so one type description is shared by every instance through TypeInfo.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected bool gxTv_SdtDomainsInfo_Domains_N;
		protected GXBaseCollection<SdtDomainsInfo_item> gxTv_SdtDomainsInfo_Domains = null;
		protected bool gxTv_SdtDomainsInfo_Error_N;
		protected SdtDomainsInfo_error gxTv_SdtDomainsInfo_Error = null;
	}
	[DataContract(Name = @"DomainsInfo", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDomainsInfo_RESTInterface : GxGenericCollectionItem<SdtDomainsInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDomainsInfo_RESTInterface() : base()
		{	
		}

		public SdtDomainsInfo_RESTInterface(SdtDomainsInfo psdt) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="domains", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDomainsInfo_item_RESTInterface> gxTpr_Domains
		{
			get { 
				// Returning null together with EmitDefaultValue=false drops the member from the
				// output, so an empty list is not written as an empty array.
				if (sdt.ShouldSerializegxTpr_Domains_GxSimpleCollection_Json()) return new GxGenericCollection<SdtDomainsInfo_item_RESTInterface>(sdt.gxTpr_Domains); else return null;
			}
			set { 
				// Going through the getter creates the target collection if needed before the
				// items are loaded into it.
				value.LoadCollection(sdt.gxTpr_Domains);
			}
		}

		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]
		public SdtDomainsInfo_error_RESTInterface gxTpr_Error
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Error_Json()) return new SdtDomainsInfo_error_RESTInterface(sdt.gxTpr_Error); else return null;
			}
			set { 
				sdt.gxTpr_Error = value.sdt;
			}
		}


		#endregion

		public SdtDomainsInfo sdt
		{
			get { 
				return (SdtDomainsInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this hook supplies an inner
		/// instance before the member setters use sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDomainsInfo() ;
			}
		}
	}
}
