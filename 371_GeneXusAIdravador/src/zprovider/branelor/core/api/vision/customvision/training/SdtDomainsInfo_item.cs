/*
 * Describes one domain entry with id, name and type strings and exportable and enabled flags, and
 * serializes it to JSON, XML, SOAP and through a data-contract wrapper. The parent response keeps
 * these items in a collection named DomainsInfo.item. The wrapper class forwards each property to
 * one wrapped instance. Strings start empty and flags start false, so every member has a value to
 * write.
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
	[XmlRoot(ElementName="DomainsInfo.item")]
	[XmlType(TypeName ="DomainsInfo.item", Namespace ="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDomainsInfo_item : GxUserType
	{
	   /// <summary>
	   /// Shared across all instances and created on the first JsonMap call.
	   /// </summary>
	   private static Hashtable mapper;
		public SdtDomainsInfo_item()
		{
			/* Constructor for serialization */
			gxTv_SdtDomainsInfo_item_Id = "";
			gxTv_SdtDomainsInfo_item_Name = "";
			gxTv_SdtDomainsInfo_item_Type = "";
		}

		public SdtDomainsInfo_item(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// A key with no entry in the map gives null.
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
		/// Always writes all five members in this order, whatever their values; includeState is not
		/// used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
                     {
                            AddObjectProperty("id", gxTpr_Id, false);
                     }
                     {
                            AddObjectProperty("name", gxTpr_Name, false);
                     }
                     {
                            AddObjectProperty("type", gxTpr_Type, false);
                     }
                     {
                            AddObjectProperty("exportable", gxTpr_Exportable, false);
                     }
                     {
                            AddObjectProperty("enabled", gxTpr_Enabled, false);
                     }
		}
		#region Json
		[SoapElement(ElementName="id" )]
		[XmlElement(ElementName="id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtDomainsInfo_item_Id;
			}

			// The setters mark their member dirty, while the getters only return the field.
			set {
				gxTv_SdtDomainsInfo_item_Id = value;
				SetDirty("Id");
			}

		}

		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtDomainsInfo_item_Name;
			}

			set {
				gxTv_SdtDomainsInfo_item_Name = value;
				SetDirty("Name");
			}

		}

		[SoapElement(ElementName="type" )]
		[XmlElement(ElementName="type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtDomainsInfo_item_Type;
			}

			set {
				gxTv_SdtDomainsInfo_item_Type = value;
				SetDirty("Type");
			}

		}

		/// <summary>
		/// Bool members need no setup, since a new instance reports false for both.
		/// </summary>
		[SoapElement(ElementName="exportable" )]
		[XmlElement(ElementName="exportable"   )]
		public bool gxTpr_Exportable
		{
			get {
				return gxTv_SdtDomainsInfo_item_Exportable;
			}

			set {
				gxTv_SdtDomainsInfo_item_Exportable = value;
				SetDirty("Exportable");
			}

		}

		[SoapElement(ElementName="enabled" )]
		[XmlElement(ElementName="enabled"   )]
		public bool gxTpr_Enabled
		{
			get {
				return gxTv_SdtDomainsInfo_item_Enabled;
			}

			set {
				gxTv_SdtDomainsInfo_item_Enabled = value;
				SetDirty("Enabled");
			}

		}


		/// <summary>
		/// Always true, so an item is never skipped on its own account; the parent skips the whole
		/// list only when it is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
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
		/// Resets the three strings to empty but leaves the two flags alone, so calling it on a
		/// used instance keeps their values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDomainsInfo_item_Id = "";
			gxTv_SdtDomainsInfo_item_Name = "";
			gxTv_SdtDomainsInfo_item_Type = "";
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected string gxTv_SdtDomainsInfo_item_Id ;
		protected string gxTv_SdtDomainsInfo_item_Name ;
		protected string gxTv_SdtDomainsInfo_item_Type ;
		protected bool gxTv_SdtDomainsInfo_item_Exportable ;
		protected bool gxTv_SdtDomainsInfo_item_Enabled ;
	}
	/// <summary>
	/// Marked wrapped for JSON, unlike the other wrappers here, which use default.
	/// </summary>
	[DataContract(Name = @"DomainsInfo.item", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtDomainsInfo_item_RESTInterface : GxGenericCollectionItem<SdtDomainsInfo_item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDomainsInfo_item_RESTInterface() : base()
		{	
		}

		public SdtDomainsInfo_item_RESTInterface(SdtDomainsInfo_item psdt) : base(psdt)
		{	
		}

		#region Json
		/// <summary>
		/// The Order values fix the member sequence in the output: id, name, type, exportable,
		/// enabled.
		/// </summary>
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;
			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="type", Order=2)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;
			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name="exportable", Order=3)]
		public bool gxTpr_Exportable
		{
			get { 
				return sdt.gxTpr_Exportable;
			}
			set { 
				sdt.gxTpr_Exportable = value;
			}
		}

		[DataMember(Name="enabled", Order=4)]
		public bool gxTpr_Enabled
		{
			get { 
				return sdt.gxTpr_Enabled;
			}
			set { 
				sdt.gxTpr_Enabled = value;
			}
		}


		#endregion

		public SdtDomainsInfo_item sdt
		{
			get { 
				return (SdtDomainsInfo_item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not call constructors, so this creates the inner item
		/// before any setter forwards to sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDomainsInfo_item() ;
			}
		}
	}
}
