/*
 * Holds one entry of an image response's data list: five string fields and an optional list of
 * SdtImageResponse_dataItem_resultsItem entries. Setters record changes with SetDirty, ToJSON
 * writes the values under lowercase keys, and the XML and SOAP attributes name the same elements
 * for XML. SdtImageResponse builds its data collection from this type, and
 * SdtImageResponse_dataItem_RESTInterface forwards data-contract JSON reads and writes to it.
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
	[XmlRoot(ElementName="ImageResponse.dataItem")]
	[XmlType(TypeName="ImageResponse.dataItem" , Namespace="DravaDor" )]
	public class SdtImageResponse_dataItem : GxUserType
	{
		/// <summary>
		/// Sets no context and leaves the results null flag false; initialize runs only from the
		/// context constructor.
		/// </summary>
		public SdtImageResponse_dataItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtImageResponse_dataItem_Code = "";

			gxTv_SdtImageResponse_dataItem_Dataid = "";

			gxTv_SdtImageResponse_dataItem_Taskid = "";

			gxTv_SdtImageResponse_dataItem_Msg = "";

			gxTv_SdtImageResponse_dataItem_Url = "";

		}

		public SdtImageResponse_dataItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and created empty on demand. No member adds keys, so JsonMap yields null for any
		/// name.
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
		/// includeState is ignored. results is written between msg and url only when its field is
		/// non-null. A bare read never makes it non-null, because the field is tested rather than
		/// the lazy getter.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);
			AddObjectProperty("dataId", gxTpr_Dataid, false);
			AddObjectProperty("taskId", gxTpr_Taskid, false);
			AddObjectProperty("msg", gxTpr_Msg, false);
			if (gxTv_SdtImageResponse_dataItem_Results != null)
			{

				AddObjectProperty("results", gxTv_SdtImageResponse_dataItem_Results, false);
			}
			AddObjectProperty("url", gxTpr_Url, false);
			return;
		}
		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtImageResponse_dataItem_Code; 
			}
			set { 
				gxTv_SdtImageResponse_dataItem_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="dataId")]
		[XmlElement(ElementName="dataId")]
		public string gxTpr_Dataid
		{
			get { 
				return gxTv_SdtImageResponse_dataItem_Dataid; 
			}
			set { 
				gxTv_SdtImageResponse_dataItem_Dataid = value;
				SetDirty("Dataid");
			}
		}

		[SoapElement(ElementName="taskId")]
		[XmlElement(ElementName="taskId")]
		public string gxTpr_Taskid
		{
			get { 
				return gxTv_SdtImageResponse_dataItem_Taskid; 
			}
			set { 
				gxTv_SdtImageResponse_dataItem_Taskid = value;
				SetDirty("Taskid");
			}
		}

		[SoapElement(ElementName="msg")]
		[XmlElement(ElementName="msg")]
		public string gxTpr_Msg
		{
			get { 
				return gxTv_SdtImageResponse_dataItem_Msg; 
			}
			set { 
				gxTv_SdtImageResponse_dataItem_Msg = value;
				SetDirty("Msg");
			}
		}

		/// <summary>
		/// The first read creates an empty collection named ImageResponse.dataItem.resultsItem with
		/// this object's context, and every read marks Results dirty.
		/// </summary>
		[SoapElement(ElementName="results")]
		[XmlArray(ElementName="results")]
		[XmlArrayItem(ElementName="resultsItem", IsNullable=false )]
		public GXBaseCollection<SdtImageResponse_dataItem_resultsItem> gxTpr_Results
		{
			get {
				if ( gxTv_SdtImageResponse_dataItem_Results == null )
				{
					gxTv_SdtImageResponse_dataItem_Results = new GXBaseCollection<SdtImageResponse_dataItem_resultsItem>( context, "ImageResponse.dataItem.resultsItem", "");
				}
				SetDirty("Results");
				return gxTv_SdtImageResponse_dataItem_Results;
			}
			set {
				gxTv_SdtImageResponse_dataItem_Results_N = false;
				gxTv_SdtImageResponse_dataItem_Results = value;
				SetDirty("Results");
			}
		}

		/// <summary>
		/// After this call, IsNull is true until the next read of gxTpr_Results recreates an empty
		/// list.
		/// </summary>
		public void gxTv_SdtImageResponse_dataItem_Results_SetNull()
		{
			gxTv_SdtImageResponse_dataItem_Results_N = true;
			gxTv_SdtImageResponse_dataItem_Results = null;
		}

		/// <summary>
		/// Checks the field alone; the _N flag does not affect the answer.
		/// </summary>
		public bool gxTv_SdtImageResponse_dataItem_Results_IsNull()
		{
			if (gxTv_SdtImageResponse_dataItem_Results == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Used by the REST wrapper, where a list with 0 items counts the same as no list.
		/// </summary>
		public bool ShouldSerializegxTpr_Results_GxSimpleCollection_Json()
		{
			return ( gxTv_SdtImageResponse_dataItem_Results != null && gxTv_SdtImageResponse_dataItem_Results.Count > 0 );
		}
		[SoapElement(ElementName="url")]
		[XmlElement(ElementName="url")]
		public string gxTpr_Url
		{
			get { 
				return gxTv_SdtImageResponse_dataItem_Url; 
			}
			set { 
				gxTv_SdtImageResponse_dataItem_Url = value;
				SetDirty("Url");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		#region GxUserType

		/// <summary>
		/// Shared through a static field by all SdtImageResponse_dataItem instances.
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
		/// Empties the strings and marks results null by flag only; the results field keeps any
		/// collection already assigned.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtImageResponse_dataItem_Code = "";
			gxTv_SdtImageResponse_dataItem_Dataid = "";
			gxTv_SdtImageResponse_dataItem_Taskid = "";
			gxTv_SdtImageResponse_dataItem_Msg = "";
			gxTv_SdtImageResponse_dataItem_Results_N = true;
			gxTv_SdtImageResponse_dataItem_Url = "";

			return  ;
		}


		#region Declaration

		/// <summary>
		/// Stays null until gxTpr_Results is read or assigned.
		/// </summary>
		protected GXBaseCollection<SdtImageResponse_dataItem_resultsItem> gxTv_SdtImageResponse_dataItem_Results = null;
		protected bool gxTv_SdtImageResponse_dataItem_Results_N;

		protected string gxTv_SdtImageResponse_dataItem_Code;

		protected string gxTv_SdtImageResponse_dataItem_Dataid;

		protected string gxTv_SdtImageResponse_dataItem_Taskid;

		protected string gxTv_SdtImageResponse_dataItem_Msg;

		protected string gxTv_SdtImageResponse_dataItem_Url;


		#endregion
	}
}
