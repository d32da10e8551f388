/*
 * Models the tagData node of a query response as two lists, details and summary.
 * SdtQueryResponse_iData_iRes_tagData owns both lists, creates each on first read and writes them
 * into XML, SOAP and its own JSON. SdtQueryResponse_iData_iRes_tagData_RESTInterface exposes the
 * same lists for DataContract JSON through sdt. Both the REST view and ShouldSerializeSdtJson rely
 * on the two ShouldSerialize…GxSimpleCollection_Json checks, so an object whose lists are both
 * empty counts as having nothing to serialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;


namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   	[XmlRoot(ElementName = "QueryResponse.iData.iRes.tagData")]
	[XmlType(TypeName = "QueryResponse.iData.iRes.tagData" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtQueryResponse_iData_iRes_tagData : GxUserType
	{
		/// <summary>
		/// Does not set context or run initialize, so both _N flags stay false on this path.
		/// </summary>
		public SdtQueryResponse_iData_iRes_tagData( )
		{
			/* Constructor for serialization */
		}
		public SdtQueryResponse_iData_iRes_tagData(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and never filled in this class, so JsonMap yields null for any non-null key.
		/// </summary>
		private static Hashtable mapper;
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
		/// Reads the fields directly, so writing JSON never creates a list. Each list is written
		/// only when it is non-null, even if it is empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if(gxTv_SdtQueryResponse_iData_iRes_tagData_Details != null)
			{
				AddObjectProperty("details", gxTv_SdtQueryResponse_iData_iRes_tagData_Details, false);
			}
			if (gxTv_SdtQueryResponse_iData_iRes_tagData_Summary != null)
			{
				AddObjectProperty("summary", gxTv_SdtQueryResponse_iData_iRes_tagData_Summary, false);
			}
			return;
		}
		#endregion

		[XmlArray(ElementName = "details")]
		[XmlArrayItem(ElementName = "iDetail" , IsNullable=false )]
		[SoapElement(ElementName = "details" )]
		public GeneXus.Utils.GXBaseCollection<SdtQueryResponse_iData_iRes_tagData_iDetail> gxTpr_Details
		{
			// First read creates an empty collection bound to the current context. Every read
			// calls SetDirty("Details"), and Details_N is left as it was.
			get {
				if ( gxTv_SdtQueryResponse_iData_iRes_tagData_Details == null )
				{
					gxTv_SdtQueryResponse_iData_iRes_tagData_Details = new GeneXus.Utils.GXBaseCollection<SdtQueryResponse_iData_iRes_tagData_iDetail>( context, "QueryResponse.iData.iRes.tagData.iDetail", "");
				}
				SetDirty("Details");
				return gxTv_SdtQueryResponse_iData_iRes_tagData_Details;
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_tagData_Details_N = false;
				gxTv_SdtQueryResponse_iData_iRes_tagData_Details = value;
				SetDirty("Details");
			}
		}
		public void gxTv_SdtQueryResponse_iData_iRes_tagData_Details_SetNull()
		{
			gxTv_SdtQueryResponse_iData_iRes_tagData_Details_N = true;
			gxTv_SdtQueryResponse_iData_iRes_tagData_Details = null;
		}
		public bool gxTv_SdtQueryResponse_iData_iRes_tagData_Details_IsNull()
		{
			return gxTv_SdtQueryResponse_iData_iRes_tagData_Details == null;
		}
		/// <summary>
		/// True only with at least one item, so a created but empty list counts the same as null.
		/// </summary>
		public bool ShouldSerializegxTpr_Details_GxSimpleCollection_Json()
		{
			return gxTv_SdtQueryResponse_iData_iRes_tagData_Details != null && gxTv_SdtQueryResponse_iData_iRes_tagData_Details.Count > 0;
		}





		/// <summary>
		/// Behaves like gxTpr_Details: created on first read, SetDirty on every read, and the
		/// setter clears Summary_N even for a null value.
		/// </summary>
		[XmlArray(ElementName = "summary")]
		[XmlArrayItem(ElementName = "iSumm" , IsNullable=false )]
		[SoapElement(ElementName = "summary" )]
		public GeneXus.Utils.GXBaseCollection<SdtQueryResponse_iData_iRes_tagData_iSumm> gxTpr_Summary
		{
			get {
				if ( gxTv_SdtQueryResponse_iData_iRes_tagData_Summary == null )
				{
					gxTv_SdtQueryResponse_iData_iRes_tagData_Summary = new GeneXus.Utils.GXBaseCollection<SdtQueryResponse_iData_iRes_tagData_iSumm>( context, "QueryResponse.iData.iRes.tagData.iSumm", "");
				}
				SetDirty("Summary");
				return gxTv_SdtQueryResponse_iData_iRes_tagData_Summary;
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_tagData_Summary_N = false;
				gxTv_SdtQueryResponse_iData_iRes_tagData_Summary = value;
				SetDirty("Summary");
			}
		}
		public void gxTv_SdtQueryResponse_iData_iRes_tagData_Summary_SetNull()
		{
			gxTv_SdtQueryResponse_iData_iRes_tagData_Summary_N = true;
			gxTv_SdtQueryResponse_iData_iRes_tagData_Summary = null;
		}
		/// <summary>
		/// Tests the field only, not Summary_N. For example, after one read of gxTpr_Summary this
		/// returns false while Summary_N is still true.
		/// </summary>
		public bool gxTv_SdtQueryResponse_iData_iRes_tagData_Summary_IsNull()
		{
			return gxTv_SdtQueryResponse_iData_iRes_tagData_Summary == null;
		}
		public bool ShouldSerializegxTpr_Summary_GxSimpleCollection_Json()
		{
			return gxTv_SdtQueryResponse_iData_iRes_tagData_Summary != null && gxTv_SdtQueryResponse_iData_iRes_tagData_Summary.Count > 0;
		}



		#region Json
		/// <summary>
		/// For example, with details empty and summary holding one item this is true; with both
		/// null or both empty it is false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (ShouldSerializegxTpr_Details_GxSimpleCollection_Json() || 
					ShouldSerializegxTpr_Summary_GxSimpleCollection_Json());
		}
		#endregion
	
		#region GxUnknownPropertiesHandling
			[SoapIgnore]
			[XmlIgnore]
			private static GXTypeInfo _typeProps;
			protected override GXTypeInfo TypeInfo
			{
				get { return _typeProps; }
				set { _typeProps = value; }
			}
		#endregion

		/// <summary>
		/// Sets both null flags; both fields already start null from their declarations.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtQueryResponse_iData_iRes_tagData_Details_N = true;
				
				
			gxTv_SdtQueryResponse_iData_iRes_tagData_Summary_N = true;
				
				
			return  ;
		}


		#region "Dynamic Getter/Setter"
		#endregion
	
		#region gxTv_SdtQueryResponse_iData_iRes_tagData_Details_N
		[SoapIgnore]
		[XmlIgnore]
		protected bool gxTv_SdtQueryResponse_iData_iRes_tagData_Details_N;
		#endregion
		#region gxTv_SdtQueryResponse_iData_iRes_tagData_Summary_N
		[SoapIgnore]
		[XmlIgnore]
		protected bool gxTv_SdtQueryResponse_iData_iRes_tagData_Summary_N;
		#endregion

		#region Declaration

		protected GeneXus.Utils.GXBaseCollection<SdtQueryResponse_iData_iRes_tagData_iDetail> gxTv_SdtQueryResponse_iData_iRes_tagData_Details=null ;



		protected GeneXus.Utils.GXBaseCollection<SdtQueryResponse_iData_iRes_tagData_iSumm> gxTv_SdtQueryResponse_iData_iRes_tagData_Summary=null ;



		#endregion
	}
	#region Rest interface
	/// <summary>
	/// DataContract view whose getters and setters forward to the wrapped instance.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"QueryResponse.iData.iRes.tagData", Namespace = "DravaDor")]
	public class SdtQueryResponse_iData_iRes_tagData_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_iData_iRes_tagData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQueryResponse_iData_iRes_tagData_RESTInterface() : base()
		{	
		}

		public SdtQueryResponse_iData_iRes_tagData_RESTInterface( SdtQueryResponse_iData_iRes_tagData psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "details", Order = 0, EmitDefaultValue = false)]
		public GxGenericCollection<SdtQueryResponse_iData_iRes_tagData_iDetail_RESTInterface> gxTpr_Details
		{
			get {
				// Yields null when the list has no items, so EmitDefaultValue = false drops
				// "details". Otherwise each read wraps the live list in a new collection; summary
				// below works the same way.
				return sdt.ShouldSerializegxTpr_Details_GxSimpleCollection_Json() ? new GxGenericCollection<SdtQueryResponse_iData_iRes_tagData_iDetail_RESTInterface>(sdt.gxTpr_Details) : null;
			}
			set {
				// Copies the incoming items into sdt.gxTpr_Details, which creates that list first
				// when it is null.
				value.LoadCollection(sdt.gxTpr_Details);
			}
		}

		[DataMember(Name = "summary", Order = 1, EmitDefaultValue = false)]
		public GxGenericCollection<SdtQueryResponse_iData_iRes_tagData_iSumm_RESTInterface> gxTpr_Summary
		{
			get {
				return sdt.ShouldSerializegxTpr_Summary_GxSimpleCollection_Json() ? new GxGenericCollection<SdtQueryResponse_iData_iRes_tagData_iSumm_RESTInterface>(sdt.gxTpr_Summary) : null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Summary);
			}
		}

		#endregion

		public SdtQueryResponse_iData_iRes_tagData sdt
		{
			get { 
				return (SdtQueryResponse_iData_iRes_tagData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The DataContract serializer skips constructors, so this makes sure a wrapped instance
		/// exists before the collection setters load into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQueryResponse_iData_iRes_tagData() ;
			}
		}
	}
	#endregion
}
