/*
 * Holds one entry of a scan response's data list, with just two strings, dataId and taskId, and
 * writes both to JSON under those keys. SdtScanResponse_dataItem_RESTInterface forwards
 * data-contract reads and writes to it.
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
	[XmlRoot(ElementName="ScanResponse.dataItem")]
	[XmlType(TypeName="ScanResponse.dataItem" , Namespace="DravaDor" )]
	public class SdtScanResponse_dataItem : GxUserType
	{
		/// <summary>
		/// Leaves context null. Both strings start empty with either constructor, since initialize
		/// sets the same values.
		/// </summary>
		public SdtScanResponse_dataItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtScanResponse_dataItem_Dataid = "";

			gxTv_SdtScanResponse_dataItem_Taskid = "";

		}

		public SdtScanResponse_dataItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and created empty on the first call. This class adds no entries, so JsonMap
		/// returns null.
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
		/// Both keys are always written, even when their values are empty; includeState is not
		/// used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("dataId", gxTpr_Dataid, false);
			AddObjectProperty("taskId", gxTpr_Taskid, false);
			return;
		}
		/// <summary>
		/// Setting marks Dataid dirty; reading has no side effect.
		/// </summary>
		[SoapElement(ElementName="dataId")]
		[XmlElement(ElementName="dataId")]
		public string gxTpr_Dataid
		{
			get { 
				return gxTv_SdtScanResponse_dataItem_Dataid; 
			}
			set { 
				gxTv_SdtScanResponse_dataItem_Dataid = value;
				SetDirty("Dataid");
			}
		}

		[SoapElement(ElementName="taskId")]
		[XmlElement(ElementName="taskId")]
		public string gxTpr_Taskid
		{
			get { 
				return gxTv_SdtScanResponse_dataItem_Taskid; 
			}
			set { 
				gxTv_SdtScanResponse_dataItem_Taskid = value;
				SetDirty("Taskid");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		#region GxUserType

		/// <summary>
		/// Stored in a static field, so the value is shared by all instances.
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



		public void initialize()
		{
			gxTv_SdtScanResponse_dataItem_Dataid = "";

			gxTv_SdtScanResponse_dataItem_Taskid = "";

			return  ;
		}


		#region Declaration

		protected string gxTv_SdtScanResponse_dataItem_Dataid;

		protected string gxTv_SdtScanResponse_dataItem_Taskid;


		#endregion
	}
}
