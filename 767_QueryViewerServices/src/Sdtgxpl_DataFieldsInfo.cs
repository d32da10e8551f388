/*
 * Holds a collection of Sdtgxpl_DataFieldsInfo_InfoItem entries together with a ShowDataLabelsIn
 * string, for XML/SOAP, JSON and REST serialization. The collection is created on first read of
 * gxTpr_Info. A separate _N flag is cleared by the setter and raised by initialize and
 * gxTv_Sdtgxpl_DataFieldsInfo_Info_SetNull. JSON output includes the collection whenever it
 * exists. The REST wrapper includes it only when it also has items, and uses
 * ShouldSerializegxTpr_Info_GxSimpleCollection_Json so that the check itself does not create the
 * collection. checkSdt gives the wrapper an instance to fill during deserialization.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	/// <summary>
	/// Serialization Utility
	/// </summary>
	[XmlRoot(ElementName="gxpl_DataFieldsInfo")]
	[XmlType(TypeName="gxpl_DataFieldsInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_DataFieldsInfo : GxUserType
	{
		/// <summary>
		/// Leaves Info null and its _N flag false. The context constructor instead sets _N to true
		/// through initialize.
		/// </summary>
		public Sdtgxpl_DataFieldsInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_DataFieldsInfo_Showdatalabelsin = "";
		}

		public Sdtgxpl_DataFieldsInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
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
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Tests the field rather than gxTpr_Info, whose getter would create a collection. A
			// non-null but empty collection is still added.
			if ( gxTv_Sdtgxpl_DataFieldsInfo_Info != null )
			{
				AddObjectProperty("Info", gxTv_Sdtgxpl_DataFieldsInfo_Info, false);
			}




			AddObjectProperty("ShowDataLabelsIn", gxTpr_Showdatalabelsin, false);

		}
		#endregion

		#region Properties


		[SoapElement(ElementName="Info" )]
		[XmlArray(ElementName="Info"  )]
		[XmlArrayItemAttribute(ElementName="InfoItem"  , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_DataFieldsInfo_InfoItem> gxTpr_Info
		{
			// A read creates an empty collection bound to the context and item type name when none
			// exists. Every read, not only a write, calls SetDirty("Info").
			get {
				if ( gxTv_Sdtgxpl_DataFieldsInfo_Info == null )
				{
					gxTv_Sdtgxpl_DataFieldsInfo_Info = new GXBaseCollection<Sdtgxpl_DataFieldsInfo_InfoItem>( context, "gxpl_DataFieldsInfo.InfoItem", "");
				}
				SetDirty("Info");
				return gxTv_Sdtgxpl_DataFieldsInfo_Info; }
			set {
				// The flag is cleared even when the assigned value is null.
				gxTv_Sdtgxpl_DataFieldsInfo_Info_N = false;
				gxTv_Sdtgxpl_DataFieldsInfo_Info = value;
				SetDirty("Info");
			}
		}

		public void gxTv_Sdtgxpl_DataFieldsInfo_Info_SetNull()
		{
			gxTv_Sdtgxpl_DataFieldsInfo_Info_N = true;
			gxTv_Sdtgxpl_DataFieldsInfo_Info = null;
		}

		/// <summary>
		/// Checks only the reference and not the _N flag. After assigning null through the setter,
		/// this returns true while _N stays false.
		/// </summary>
		public bool gxTv_Sdtgxpl_DataFieldsInfo_Info_IsNull()
		{
			return gxTv_Sdtgxpl_DataFieldsInfo_Info == null ;
		}

		/// <summary>
		/// Null gives false, an empty collection gives false, and one or more items give true.
		/// Reading the field directly avoids the lazy creation in the getter.
		/// </summary>
		public bool ShouldSerializegxTpr_Info_GxSimpleCollection_Json()
		{
			return gxTv_Sdtgxpl_DataFieldsInfo_Info != null && gxTv_Sdtgxpl_DataFieldsInfo_Info.Count > 0;
		}





		[SoapElement(ElementName="ShowDataLabelsIn" )]
		[XmlElement(ElementName="ShowDataLabelsIn"  )]
		public string gxTpr_Showdatalabelsin
		{
			get { 
				return gxTv_Sdtgxpl_DataFieldsInfo_Showdatalabelsin; }
			set { 
				gxTv_Sdtgxpl_DataFieldsInfo_Showdatalabelsin = value;
				SetDirty("Showdatalabelsin");
			}
		}



		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}





		#region Initialization

		public void initialize()
		{
			gxTv_Sdtgxpl_DataFieldsInfo_Info_N = true;
			gxTv_Sdtgxpl_DataFieldsInfo_Showdatalabelsin = "";
			return  ;
		}



		#endregion

		#region Declaration

		protected bool gxTv_Sdtgxpl_DataFieldsInfo_Info_N;
		protected GXBaseCollection<Sdtgxpl_DataFieldsInfo_InfoItem> gxTv_Sdtgxpl_DataFieldsInfo_Info=null ;

		protected   string gxTv_Sdtgxpl_DataFieldsInfo_Showdatalabelsin;

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
        {
			get { return _typeProps; }
			set { _typeProps = value; }
        }



		#endregion










	}

	#region Rest interface
	[DataContract(Name=@"gxpl_DataFieldsInfo", Namespace="QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_DataFieldsInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DataFieldsInfo> , System.Web.SessionState.IRequiresSessionState
	{

		public Sdtgxpl_DataFieldsInfo_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_DataFieldsInfo_RESTInterface( Sdtgxpl_DataFieldsInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// When the getter returns null, EmitDefaultValue=false leaves the Info member out of the
		/// output entirely.
		/// </summary>
		[DataMember(Name="Info" , Order=0 , EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface> gxTpr_Info
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Info_GxSimpleCollection_Json() )
					return new GxGenericCollection<Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface>(sdt.gxTpr_Info);
				else
					return null;
			}
			set {
				// Loads the incoming items into the wrapped collection through gxTpr_Info, so a
				// missing collection is created first.
				value.LoadCollection(sdt.gxTpr_Info);
			}
		}

		[DataMember(Name="ShowDataLabelsIn" , Order=1 )]
		public String gxTpr_Showdatalabelsin
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Showdatalabelsin) ; 
			}
			set { 
				sdt.gxTpr_Showdatalabelsin =  value;
			}
		}

		#endregion

		public Sdtgxpl_DataFieldsInfo sdt
		{
			get { 
				return (Sdtgxpl_DataFieldsInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures sdt exists before the Info and ShowDataLabelsIn setters run, since DataContract
		/// deserialization does not call the wrapper's constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_DataFieldsInfo() ;
			}
		}
	}
	#endregion
}
