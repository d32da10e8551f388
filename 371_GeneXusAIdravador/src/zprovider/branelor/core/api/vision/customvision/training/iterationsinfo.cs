/*
 * Holds a list of IterationInfo items plus an optional error and maps them to XML/SOAP, the
 * framework JSON writer and a DataContract REST shape. SdtIterationsInfo keeps both members null
 * until they are read or assigned. The collection is reachable through two properties over the
 * same field: one used by XML/SOAP, and one used by code and the REST wrapper.
 * ShouldSerializeSdtJson combines the per-member checks, so an instance with no items and no error
 * counts as empty. SdtIterationsInfo_RESTInterface forwards each member to the wrapped instance,
 * which it creates when deserialization starts.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.WebSocket;
using GeneXus.Xml;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "IterationsInfo", Namespace = "DravaDor")]
	[XmlRoot(ElementName = "IterationsInfo" )]
	[Serializable]
	public class SdtIterationsInfo : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// The _N flags record an explicit null. initialize sets both to true, and any assignment
		/// through a property sets them back to false.
		/// </summary>
		protected bool gxTv_SdtIterationsInfo_Iterationinfocollection_N ;

		protected bool gxTv_SdtIterationsInfo_Error_N ;

		protected GXBaseCollection<SdtIterationInfo> gxTv_SdtIterationsInfo_Iterationinfocollection = null ;
		protected SdtIterationsInfo_error gxTv_SdtIterationsInfo_Error = null ;

		/// <summary>
		/// Leaves both members null and both _N flags false. Context stays null, so a collection or
		/// error created lazily later gets a null context.
		/// </summary>
		public SdtIterationsInfo()
		{
		}

		public SdtIterationsInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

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
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// Checks the fields directly so serializing does not create empty members; a list that
		/// exists but is empty is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtIterationsInfo_Iterationinfocollection != null)
			{
				AddObjectProperty("IterationInfoCollection", gxTv_SdtIterationsInfo_Iterationinfocollection, false);
			}
			if (gxTv_SdtIterationsInfo_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtIterationsInfo_Error, false);
			}
			return  ;
		}

		/// <summary>
		/// The XML/SOAP view of the collection. It creates the list on read but neither marks it
		/// dirty nor clears the _N flag, and its setter does not mark it dirty either.
		/// </summary>
		[SoapElement(ElementName="IterationInfoCollection" )]
		[XmlArray(ElementName="IterationInfoCollection"  )]
		[XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
		public GXBaseCollection<SdtIterationInfo> gxTpr_Iterationinfocollection_GXBaseCollection
		{
			get {
				if ( gxTv_SdtIterationsInfo_Iterationinfocollection == null )
				{
					gxTv_SdtIterationsInfo_Iterationinfocollection = new GXBaseCollection<SdtIterationInfo>( context, "IterationInfo", "");
				}
				return gxTv_SdtIterationsInfo_Iterationinfocollection ;
			}
			set {
				gxTv_SdtIterationsInfo_Iterationinfocollection_N = false;
				gxTv_SdtIterationsInfo_Iterationinfocollection = value;
			}
		}

		/// <summary>
		/// The code-facing view of the same field: reading clears the _N flag and marks the
		/// collection dirty, so even a read makes it look set.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtIterationInfo> gxTpr_Iterationinfocollection
		{
			get {
				if ( gxTv_SdtIterationsInfo_Iterationinfocollection == null )
				{
					gxTv_SdtIterationsInfo_Iterationinfocollection = new GXBaseCollection<SdtIterationInfo>( context, "IterationInfo", "");
				}
				gxTv_SdtIterationsInfo_Iterationinfocollection_N = false;
				SetDirty("Iterationinfocollection");
				return gxTv_SdtIterationsInfo_Iterationinfocollection ;
			}
			set {
				gxTv_SdtIterationsInfo_Iterationinfocollection_N = false;
				gxTv_SdtIterationsInfo_Iterationinfocollection = value;
				SetDirty("Iterationinfocollection");
			}
		}

		public void gxTv_SdtIterationsInfo_Iterationinfocollection_SetNull()
		{
			gxTv_SdtIterationsInfo_Iterationinfocollection_N = true;
			gxTv_SdtIterationsInfo_Iterationinfocollection = null;
		}

		/// <summary>
		/// Looks only at the field, so a list created by either getter counts as present even when
		/// empty.
		/// </summary>
		public bool gxTv_SdtIterationsInfo_Iterationinfocollection_IsNull()
		{
			return (gxTv_SdtIterationsInfo_Iterationinfocollection==null) ;
		}

		/// <summary>
		/// False for both a null and an empty list; this is the check the REST wrapper uses before
		/// emitting the member.
		/// </summary>
		public bool ShouldSerializegxTpr_Iterationinfocollection_GXBaseCollection_Json()
		{
			return gxTv_SdtIterationsInfo_Iterationinfocollection != null && gxTv_SdtIterationsInfo_Iterationinfocollection.Count > 0;
		}

		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"  )]
		public SdtIterationsInfo_error gxTpr_Error
		{
			// Creates the error on first read with this instance's context, clears the _N flag and
			// marks Error dirty.
			get {
				if ( gxTv_SdtIterationsInfo_Error == null )
				{
					gxTv_SdtIterationsInfo_Error = new SdtIterationsInfo_error(context);
				}
				gxTv_SdtIterationsInfo_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtIterationsInfo_Error ;
			}
			set {
				gxTv_SdtIterationsInfo_Error_N = false;
				gxTv_SdtIterationsInfo_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtIterationsInfo_Error_SetNull()
		{
			gxTv_SdtIterationsInfo_Error_N = true;
			gxTv_SdtIterationsInfo_Error = null;
		}

		public bool gxTv_SdtIterationsInfo_Error_IsNull()
		{
			return (gxTv_SdtIterationsInfo_Error==null) ;
		}

		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtIterationsInfo_Error != null && gxTv_SdtIterationsInfo_Error.ShouldSerializeSdtJson() ;
		}

		/// <summary>
		/// True if either member would be emitted. For example, two items and no error give true,
		/// while an empty list and no error give false. Since SdtIterationsInfo_error always
		/// answers true, a non-null error alone is enough.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Iterationinfocollection_GXBaseCollection_Json() || ShouldSerializegxTpr_Error_Json();
		}

		#pragma warning disable CS0109 // The new keyword is not required. Hides the inherit member when declaring XxxxTypeInfo
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}

			set
			{

				_typeProps = value;
			}
		}


		#region Initialization


		/// <summary>
		/// Marks both members as null without allocating them; the fields themselves are already
		/// null from their declarations.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtIterationsInfo_Iterationinfocollection_N = true;
			gxTv_SdtIterationsInfo_Error_N = true;
			return  ;
		}

		#endregion

	}

	#region Rest interface

	[DataContract(Name = "IterationsInfo", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtIterationsInfo_RESTInterface : GxGenericCollectionItem<SdtIterationsInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIterationsInfo_RESTInterface( ) : base()
		{	
		}

		public SdtIterationsInfo_RESTInterface( SdtIterationsInfo psdt ) : base(psdt)
		{	
		}
		#region Rest Properties

		[DataMember(Name="IterationInfoCollection", Order=0, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtIterationInfo_RESTInterface> gxTpr_Iterationinfocollection
		{
			// A new collection wrapper is built on every read. A null or empty list returns null,
			// and EmitDefaultValue false then drops the member.
			get {
				if (sdt.ShouldSerializegxTpr_Iterationinfocollection_GXBaseCollection_Json())
					return new GxGenericCollection<SdtIterationInfo_RESTInterface>(sdt.gxTpr_Iterationinfocollection);
				return null; }
			// Reads through gxTpr_Iterationinfocollection, so the target list is created if
			// missing and marked dirty before the items are loaded.
			set { value.LoadCollection(sdt.gxTpr_Iterationinfocollection);}
		}

		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]
		public  SdtIterationsInfo_error_RESTInterface gxTpr_Error
		{
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtIterationsInfo_error_RESTInterface(sdt.gxTpr_Error);
				return null; }
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}		


		#endregion

		public SdtIterationsInfo sdt
		{
			get { 
				return (SdtIterationsInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not call constructors, so the wrapped instance is
		/// created here before any member setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIterationsInfo() ;
			}
		}
	}
	#endregion
}
