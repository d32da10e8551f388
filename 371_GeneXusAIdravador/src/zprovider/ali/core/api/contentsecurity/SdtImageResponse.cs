/*
 * Holds an image moderation response as a GeneXus user type: six string fields and an optional
 * list of SdtImageResponse_dataItem entries. Each value is reached through a gxTpr_ property whose
 * setter records the change with SetDirty. ToJSON copies the values into the object's JSON
 * properties under fixed keys, and the XML and SOAP attributes on the same properties give the
 * element names for XML serialization. SdtImageResponse_RESTInterface wraps an instance and
 * forwards every read and write to these properties, so both paths share one set of fields.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Web.Services;
using GeneXus;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Web.Security;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
	[Serializable]
	[XmlSerializerFormat]
	[XmlRoot(ElementName="ImageResponse")]
	[XmlType(TypeName="ImageResponse" , Namespace="DravaDor" )]
	public class SdtImageResponse : GxUserType
	{
		/// <summary>
		/// Sets no context and leaves the data null flag false. Only the context constructor calls
		/// initialize, which sets that flag.
		/// </summary>
		public SdtImageResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtImageResponse_Code = "";

			gxTv_SdtImageResponse_Message = "";

			gxTv_SdtImageResponse_Msg = "";

			gxTv_SdtImageResponse_Recommend = "";

			gxTv_SdtImageResponse_Requestid = "";

			gxTv_SdtImageResponse_Hostid = "";

		}

		/// <summary>
		/// The context is stored before initialize, so a later lazy build of the data collection
		/// receives it.
		/// </summary>
		public SdtImageResponse(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created empty on the first call. No member adds entries, so
		/// JsonMap returns null for every key.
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
			return;
		}

		/// <summary>
		/// includeState is not read. data is written only when its field is already non-null;
		/// testing the field rather than gxTpr_Data avoids creating an empty list and marking it
		/// dirty. A list that is non-null but empty is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtImageResponse_Data != null)
			{

				AddObjectProperty("data", gxTv_SdtImageResponse_Data, false);
			}
			AddObjectProperty("Code", gxTpr_Code, false);
			AddObjectProperty("Message", gxTpr_Message, false);
			AddObjectProperty("msg", gxTpr_Msg, false);
			AddObjectProperty("Recommend", gxTpr_Recommend, false);
			AddObjectProperty("RequestId", gxTpr_Requestid, false);
			AddObjectProperty("HostId", gxTpr_Hostid, false);
			return;
		}
		/// <summary>
		/// The first read builds an empty collection named ImageResponse.dataItem with this
		/// object's context, and every read, not just every write, calls SetDirty. Assigning clears
		/// the null flag even when the value assigned is null.
		/// </summary>
		[SoapElement(ElementName="data")]
		[XmlArray(ElementName="data")]
		[XmlArrayItem(ElementName="dataItem", IsNullable=false )]
		public GXBaseCollection<SdtImageResponse_dataItem> gxTpr_Data
		{
			get {
				if ( gxTv_SdtImageResponse_Data == null )
				{
					gxTv_SdtImageResponse_Data = new GXBaseCollection<SdtImageResponse_dataItem>( context, "ImageResponse.dataItem", "");
				}
				SetDirty("Data");
				return gxTv_SdtImageResponse_Data;
			}
			set {
				gxTv_SdtImageResponse_Data_N = false;
				gxTv_SdtImageResponse_Data = value;
				SetDirty("Data");
			}
		}

		public void gxTv_SdtImageResponse_Data_SetNull()
		{
			gxTv_SdtImageResponse_Data_N = true;
			gxTv_SdtImageResponse_Data = null;
		}

		/// <summary>
		/// Tests only the field, so once a read has built the empty list this returns false,
		/// whatever the _N flag holds.
		/// </summary>
		public bool gxTv_SdtImageResponse_Data_IsNull()
		{
			if (gxTv_SdtImageResponse_Data == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// True only for a non-null list with 1 or more items; otherwise the REST wrapper returns
		/// null for data.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_GxSimpleCollection_Json()
		{
			return ( gxTv_SdtImageResponse_Data != null && gxTv_SdtImageResponse_Data.Count > 0 );
		}
		[SoapElement(ElementName="Code")]
		[XmlElement(ElementName="Code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtImageResponse_Code; 
			}
			set { 
				gxTv_SdtImageResponse_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="Message")]
		[XmlElement(ElementName="Message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtImageResponse_Message; 
			}
			set { 
				gxTv_SdtImageResponse_Message = value;
				SetDirty("Message");
			}
		}

		[SoapElement(ElementName="msg")]
		[XmlElement(ElementName="msg")]
		public string gxTpr_Msg
		{
			get { 
				return gxTv_SdtImageResponse_Msg; 
			}
			set { 
				gxTv_SdtImageResponse_Msg = value;
				SetDirty("Msg");
			}
		}

		[SoapElement(ElementName="Recommend")]
		[XmlElement(ElementName="Recommend")]
		public string gxTpr_Recommend
		{
			get { 
				return gxTv_SdtImageResponse_Recommend; 
			}
			set { 
				gxTv_SdtImageResponse_Recommend = value;
				SetDirty("Recommend");
			}
		}

		[SoapElement(ElementName="RequestId")]
		[XmlElement(ElementName="RequestId")]
		public string gxTpr_Requestid
		{
			get { 
				return gxTv_SdtImageResponse_Requestid; 
			}
			set { 
				gxTv_SdtImageResponse_Requestid = value;
				SetDirty("Requestid");
			}
		}

		[SoapElement(ElementName="HostId")]
		[XmlElement(ElementName="HostId")]
		public string gxTpr_Hostid
		{
			get { 
				return gxTv_SdtImageResponse_Hostid; 
			}
			set { 
				gxTv_SdtImageResponse_Hostid = value;
				SetDirty("Hostid");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		#region GxUserType

		/// <summary>
		/// Backed by a static field, so the value is shared by every SdtImageResponse.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		#endregion



		/// <summary>
		/// Sets the data null flag but leaves the collection field as it is.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtImageResponse_Data_N = true;
			gxTv_SdtImageResponse_Code = "";

			gxTv_SdtImageResponse_Message = "";

			gxTv_SdtImageResponse_Msg = "";

			gxTv_SdtImageResponse_Recommend = "";

			gxTv_SdtImageResponse_Requestid = "";

			gxTv_SdtImageResponse_Hostid = "";

			return  ;
		}


		#region Declaration

		protected GXBaseCollection<SdtImageResponse_dataItem> gxTv_SdtImageResponse_Data = null;
		protected bool gxTv_SdtImageResponse_Data_N;

		protected string gxTv_SdtImageResponse_Code;

		protected string gxTv_SdtImageResponse_Message;

		protected string gxTv_SdtImageResponse_Msg;

		protected string gxTv_SdtImageResponse_Recommend;

		protected string gxTv_SdtImageResponse_Requestid;

		protected string gxTv_SdtImageResponse_Hostid;


		#endregion
	}
}
