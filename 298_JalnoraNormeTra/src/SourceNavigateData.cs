/*
 * Carries a referrer key, object data and object name as strings for XML/SOAP and JSON, each
 * setter reporting its property name to SetDirty. The XML, JSON and REST member names all use the
 * spelling "ReffererKey" exactly as written, so data must use that key to match. The REST wrapper
 * trims trailing blanks on read, stores input unchanged, and creates a record before
 * deserialization.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// SourceNavigateData
	/// </summary>
	[XmlRoot(ElementName="SourceNavigateData")]
	[XmlType(TypeName="SourceNavigateData" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSourceNavigateData : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtSourceNavigateData_Reffererkey ;
		protected string gxTv_SdtSourceNavigateData_Objdata ;
		protected string gxTv_SdtSourceNavigateData_Objname ;

		public SdtSourceNavigateData( )
		{
			/* Constructor for serialization */
			gxTv_SdtSourceNavigateData_Reffererkey = "";
			gxTv_SdtSourceNavigateData_Objdata = "";
			gxTv_SdtSourceNavigateData_Objname = "";
		}

		public SdtSourceNavigateData( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The shared table starts empty and nothing here adds entries, so every lookup returns
		/// null.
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
		/// Always writes all three members in this order, even when empty; includeState is not
		/// read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ReffererKey", gxTpr_Reffererkey, false);


			AddObjectProperty("ObjData", gxTpr_Objdata, false);


			AddObjectProperty("ObjName", gxTpr_Objname, false);
			return;
		}
		#endregion
		#region Properties


		[XmlElement(ElementName="ReffererKey")]
		[SoapElement(ElementName="ReffererKey")]
		public string gxTpr_Reffererkey
		{
			get { 
				return gxTv_SdtSourceNavigateData_Reffererkey ;
			}
			set { 
				gxTv_SdtSourceNavigateData_Reffererkey = value;
				SetDirty("Reffererkey");
			}
		}

		[XmlElement(ElementName="ObjData")]
		[SoapElement(ElementName="ObjData")]
		public string gxTpr_Objdata
		{
			get { 
				return gxTv_SdtSourceNavigateData_Objdata ;
			}
			set { 
				gxTv_SdtSourceNavigateData_Objdata = value;
				SetDirty("Objdata");
			}
		}

		[XmlElement(ElementName="ObjName")]
		[SoapElement(ElementName="ObjName")]
		public string gxTpr_Objname
		{
			get { 
				return gxTv_SdtSourceNavigateData_Objname ;
			}
			set { 
				gxTv_SdtSourceNavigateData_Objname = value;
				SetDirty("Objname");
			}
		}


		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Empties all three strings, matching the parameterless constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSourceNavigateData_Reffererkey = "";
			gxTv_SdtSourceNavigateData_Objdata = "";
			gxTv_SdtSourceNavigateData_Objname = "";
			return  ;
		}



	}
	[DataContract(Name = @"SourceNavigateData", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtSourceNavigateData_RESTInterface : GxGenericCollectionItem<SdtSourceNavigateData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSourceNavigateData_RESTInterface() : base()
		{	
		}

		public SdtSourceNavigateData_RESTInterface( SdtSourceNavigateData psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "ReffererKey", Order = 0 )]
		public string gxTpr_Reffererkey
		{
			get { 

				// Trailing blanks are dropped on output, so a padded key compares equal to its
				// trimmed form on the client side.
				return StringUtil.RTrim( sdt.gxTpr_Reffererkey);
			}

			set { 
				sdt.gxTpr_Reffererkey = value;
			}
		
		}

		[DataMember( Name = "ObjData", Order = 1 )]
		public string gxTpr_Objdata
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Objdata);
			}

			set { 
				sdt.gxTpr_Objdata = value;
			}
		
		}

		[DataMember( Name = "ObjName", Order = 2 )]
		public string gxTpr_Objname
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Objname);
			}

			set { 
				sdt.gxTpr_Objname = value;
			}
		
		}
	
		public SdtSourceNavigateData sdt
		{
			get { 
				return (SdtSourceNavigateData)Sdt;
			}

			set { 
				Sdt = value;
			}
		
		}

		/// <summary>
		/// DataContract deserialization runs no constructor, so this creates a context-less record
		/// that the property setters then fill.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSourceNavigateData() ;
			}
		}
	}
}
