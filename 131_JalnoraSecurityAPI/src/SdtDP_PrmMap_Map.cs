/*
 * Carries one mapping entry for an application: the numeric AppID plus an old and a new GUID
 * string, in XML, SOAP or JSON form through the GeneXus runtime. Each value lives in a protected
 * field behind a gxTpr_ property whose setter flags the member dirty. The REST wrapper exposes
 * AppID as a string, converting between text and long on each read and write.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.XPath;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Services;
using GeneXus.Metadata;
namespace Jalnora.Security.API{
	/// <summary>
	/// Unlike the import-settings records, this type lives in the "jalnora.security" XML
	/// namespace; changing it breaks matching of existing documents.
	/// </summary>
	[XmlRootAttribute(ElementName="Map" )]
	[XmlType(TypeName="Map" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormatAttribute]
	public class SdtDP_PrmMap_Map : GxUserType
	{
		/// <summary>
		/// Shared by all instances; JsonMap creates it lazily and never fills it, so lookups return
		/// null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// AppID is not assigned, so it starts at 0; the two GUID strings start as "".
		/// </summary>
		public SdtDP_PrmMap_Map( )
		{
			/* Constructor for serialization */
			gxTv_SdtDP_PrmMap_Map_Oldprmguid = "";
			gxTv_SdtDP_PrmMap_Map_Newprmguid = "";

		}

		public SdtDP_PrmMap_Map(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			bool includeState = true;
			ToJSON(includeState);
			return;
		}

		/// <summary>
		/// includeState is unused; AppID is passed as a long and the GUIDs as strings, in that
		/// order.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AppID", gxTpr_Appid, false);

			AddObjectProperty("OldPrmGUID", gxTpr_Oldprmguid, false);

			AddObjectProperty("NewPrmGUID", gxTpr_Newprmguid, false);

			return;
		}


		[  SoapElement( ElementName = "AppID" )]
		[  XmlElement( ElementName = "AppID"   )]
		public long gxTpr_Appid
		{
			get {
				return gxTv_SdtDP_PrmMap_Map_Appid; 
			}
			set {
				gxTv_SdtDP_PrmMap_Map_Appid = (long)(value);
				SetDirty("Appid");
			}
		}

		[  SoapElement( ElementName = "OldPrmGUID" )]
		[  XmlElement( ElementName = "OldPrmGUID"   )]
		public string gxTpr_Oldprmguid
		{
			get {
				return gxTv_SdtDP_PrmMap_Map_Oldprmguid; 
			}
			set {
				gxTv_SdtDP_PrmMap_Map_Oldprmguid = (string)(value);
				SetDirty("Oldprmguid");
			}
		}

		[  SoapElement( ElementName = "NewPrmGUID" )]
		[  XmlElement( ElementName = "NewPrmGUID"   )]
		public string gxTpr_Newprmguid
		{
			get {
				return gxTv_SdtDP_PrmMap_Map_Newprmguid; 
			}
			set {
				gxTv_SdtDP_PrmMap_Map_Newprmguid = (string)(value);
				SetDirty("Newprmguid");
			}
		}




		public void initialize()
		{
			gxTv_SdtDP_PrmMap_Map_Oldprmguid = "";
			gxTv_SdtDP_PrmMap_Map_Newprmguid = "";


			return;
		}




		protected long gxTv_SdtDP_PrmMap_Map_Appid;
		protected string gxTv_SdtDP_PrmMap_Map_Oldprmguid;
		protected string gxTv_SdtDP_PrmMap_Map_Newprmguid;
	}

	#region Rest interface
	/// <summary>
	/// The REST contract repeats the XML type's name and namespace, so both forms identify the
	/// record the same way.
	/// </summary>
	[DataContract(Name=@"Map", Namespace="jalnora.security")]
	public class SdtDP_PrmMap_Map_RESTInterface : GxGenericCollectionItem<SdtDP_PrmMap_Map>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_PrmMap_Map_RESTInterface() : base()
		{	
		}

		public SdtDP_PrmMap_Map_RESTInterface( SdtDP_PrmMap_Map psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="AppID", Order=0)]
		public  String gxTpr_Appid
		{
			get {
				// Str pads the number to 12 characters with no decimals, and LTrim removes the
				// padding, so AppID 42 becomes "          42" and then "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0)) ; 
			}
			set { 
				// Val parses with "." as the decimal separator, and the cast to long drops any
				// fraction, so "42" sets 42 and "7.9" sets 7.
				sdt.gxTpr_Appid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="OldPrmGUID", Order=1)]
		public  String gxTpr_Oldprmguid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Oldprmguid) ; 
			}
			set { 
				 sdt.gxTpr_Oldprmguid = value;
			}
		}

		[DataMember(Name="NewPrmGUID", Order=2)]
		public  String gxTpr_Newprmguid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Newprmguid) ; 
			}
			set { 
				 sdt.gxTpr_Newprmguid = value;
			}
		}



		public SdtDP_PrmMap_Map sdt
		{
			get { 
				return (SdtDP_PrmMap_Map)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates a blank record when the serializer starts without one, since
		/// DataContractSerializer does not run constructors; otherwise the AppID setter above would
		/// hit null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_PrmMap_Map() ;
			}
		}
	}
	#endregion
}
