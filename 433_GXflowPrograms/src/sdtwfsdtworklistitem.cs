/*
 * Holds one worklist item (ItemId as long, UserCod as string, RolCod as int) that can be written
 * as XML, SOAP or JSON. Each property setter records its field as changed through SetDirty. A
 * second class wraps an instance for REST data contracts. It passes UserCod and RolCod straight
 * through, but turns ItemId into text and parses it back. Before deserializing, it creates an
 * empty wrapped instance.
 */
using System;
using System.Collections;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
	[System.Serializable]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="WFSDTWorklistItem")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="WFSDTWorklistItem" , Namespace="kbaux" )]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
	public class SdtWFSDTWorklistItem : GxUserType
	{
		/// <summary>
		/// Usercod starts as an empty string rather than null, while Itemid and Rolcod keep their
		/// default of zero.
		/// </summary>
		public SdtWFSDTWorklistItem( )
		{
			gxTv_SdtWFSDTWorklistItem_Usercod = "";
		}

		/// <summary>
		/// Stores the context, then calls initialize, which sets Usercod to an empty string.
		/// </summary>
		public SdtWFSDTWorklistItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Nothing in this class adds entries to mapper, so as shown the Hashtable lookup returns
		/// null for any key.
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
			return;
		}

		/// <summary>
		/// The three properties are added whatever includeState is.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ItemId", gxTpr_Itemid, false);


			AddObjectProperty("UserCod", gxTpr_Usercod, false);


			AddObjectProperty("RolCod", gxTpr_Rolcod, false);

			return;
		}
		#endregion

		#region Properties

		[  XmlElement(ElementName="ItemId")]
		[  SoapElement(ElementName="ItemId")]
		public long gxTpr_Itemid
		{
			get {
				return gxTv_SdtWFSDTWorklistItem_Itemid ;
			}
			set {
				gxTv_SdtWFSDTWorklistItem_Itemid = value;
				SetDirty("Itemid");
			}
		}




		[  XmlElement(ElementName="UserCod")]
		[  SoapElement(ElementName="UserCod")]
		public string gxTpr_Usercod
		{
			get {
				return gxTv_SdtWFSDTWorklistItem_Usercod ;
			}
			set {
				gxTv_SdtWFSDTWorklistItem_Usercod = value;
				SetDirty("Usercod");
			}
		}




		[  SoapElement(ElementName="RolCod")]
		[  XmlElement(ElementName="RolCod")]
		public int gxTpr_Rolcod
		{
			get {
				return gxTv_SdtWFSDTWorklistItem_Rolcod ;
			}
			set {
				gxTv_SdtWFSDTWorklistItem_Rolcod = value;
				SetDirty("Rolcod");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#endregion
		#region Initialization

		public  void initialize( )
		{
			gxTv_SdtWFSDTWorklistItem_Usercod = "";
 



		}

		#endregion

		#region Declaration

		protected long gxTv_SdtWFSDTWorklistItem_Itemid ;
		protected string gxTv_SdtWFSDTWorklistItem_Usercod ;
 

		protected int gxTv_SdtWFSDTWorklistItem_Rolcod ;




		#endregion

	}
	#region Rest interface
	[GxUnWrappedJson()]
	[DataContract(Name = @"WFSDTWorklistItem", Namespace ="kbaux")]
	public class SdtWFSDTWorklistItem_RESTInterface : GxGenericCollectionItem<SdtWFSDTWorklistItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTWorklistItem_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTWorklistItem_RESTInterface( SdtWFSDTWorklistItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="ItemId", Order=0)]
		public  string  gxTpr_Itemid
		{
			get {
				// Formats to width 10 with no decimals, and LTrim strips the leading spaces, so an
				// Itemid of 42 comes out as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Itemid), 10, 0));
			}

			set {
				// Parses with "." as the decimal separator, then casts to long, which drops any
				// fraction: "7.9" becomes 7.
				sdt.gxTpr_Itemid = (long)(NumberUtil.Val( value, "."));
			}
		
		}

		[DataMember(Name="UserCod", Order=1)]
		public  string  gxTpr_Usercod
		{
			get {
				return sdt.gxTpr_Usercod;
			}

			set {
				sdt.gxTpr_Usercod = value;
			}
		
		}

		[DataMember(Name="RolCod", Order=2)]
		public  int  gxTpr_Rolcod
		{
			get {
				return sdt.gxTpr_Rolcod;
			}

			set {
				sdt.gxTpr_Rolcod = value;
			}
		
		}
		#endregion

		public SdtWFSDTWorklistItem sdt
		{
			get {
				return (SdtWFSDTWorklistItem)Sdt;
			}

			set {
				Sdt = value;
			}
		
		}

		/// <summary>
		/// Runs before members are read, so the property setters that write through sdt have an
		/// instance to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTWorklistItem() ;
			}
		}
	}
	#endregion
}
