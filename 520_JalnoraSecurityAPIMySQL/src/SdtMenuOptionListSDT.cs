/*
 * Models one menu option as a tree node: an id, name, description, link and Authorized flag, plus
 * lists of SdtDescriptionSDT and SdtPropertySDT items and a Nodes list of child options of this
 * same type. The three lists stay null until a getter first reads them, and that getter then
 * creates an empty GXBaseCollection. ToJSON always writes the five scalar members and writes each
 * list only while it is non-null. Each list has two accessors: one tagged for XML and SOAP that
 * uses the backing field without SetDirty, and one hidden from XML that marks the member dirty on
 * set. The SetNull and IsNull methods clear and test a list without triggering that creation.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using Jalnora.Security.API.MySQL;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace Jalnora.Security.API.MySQL
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName="MenuOptionListSDT")]
	[XmlType(TypeName =  "MenuOptionListSDT" , Namespace = "jalnora.security" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtMenuOptionListSDT : GxUserType
	{
		public SdtMenuOptionListSDT( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Only this constructor runs initialize and supplies the context used to build the lazily
		/// created lists; with the parameterless constructor that context is null.
		/// </summary>
		public SdtMenuOptionListSDT(IGxContext context)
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
			AddObjectProperty("Id", gxTv_SdtMenuOptionListSDT_Id, false);


			AddObjectProperty("Name", gxTv_SdtMenuOptionListSDT_Name, false);


			AddObjectProperty("Description", gxTv_SdtMenuOptionListSDT_Description, false);


			AddObjectProperty("Link", gxTv_SdtMenuOptionListSDT_Link, false);


			AddObjectProperty("Authorized", gxTv_SdtMenuOptionListSDT_Authorized, false);

			// A null list is left out of the JSON entirely, but reading any list getter beforehand
			// creates an empty list, which is then written.
			if (gxTv_SdtMenuOptionListSDT_Descriptions != null)
			{
				AddObjectProperty("Descriptions", gxTv_SdtMenuOptionListSDT_Descriptions, false);
			}
			if (gxTv_SdtMenuOptionListSDT_Properties != null)
			{
				AddObjectProperty("Properties", gxTv_SdtMenuOptionListSDT_Properties, false);
			}
			if (gxTv_SdtMenuOptionListSDT_Nodes != null)
			{
				AddObjectProperty("Nodes", gxTv_SdtMenuOptionListSDT_Nodes, false);
			}
		}
		#endregion

		#region Properties




		[ XmlElement(ElementName = "Id")]
		[  SoapElement( ElementName = "Id" )]
		public long gxTpr_Id
		{
			get {
				return gxTv_SdtMenuOptionListSDT_Id; 
			}
			set {
				gxTv_SdtMenuOptionListSDT_Id = value;
				SetDirty("Id");
			}
		}




		[  SoapElement( ElementName = "Name" )]
		[  XmlElement( ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtMenuOptionListSDT_Name; 
			}
			set {
				gxTv_SdtMenuOptionListSDT_Name = value;
				SetDirty("Name");
			}
		}




		[  XmlElement( ElementName = "Description"   )]
		[  SoapElement( ElementName = "Description" )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtMenuOptionListSDT_Description; 
			}
			set {
				gxTv_SdtMenuOptionListSDT_Description = value;
				SetDirty("Description");
			}
		}




		[  XmlElement( ElementName = "Link"   )]
		[  SoapElement( ElementName = "Link" )]
		public string gxTpr_Link
		{
			get {
				return gxTv_SdtMenuOptionListSDT_Link; 
			}
			set {
				gxTv_SdtMenuOptionListSDT_Link = value;
				SetDirty("Link");
			}
		}




		[  XmlElement( ElementName = "Authorized"   )]
		[  SoapElement( ElementName = "Authorized" )]
		public bool gxTpr_Authorized
		{
			get {
				return gxTv_SdtMenuOptionListSDT_Authorized; 
			}
			set {
				gxTv_SdtMenuOptionListSDT_Authorized = value;
				SetDirty("Authorized");
			}
		}




		/// <summary>
		/// Serialized form of Descriptions: an XML array named Descriptions with one Item element
		/// per entry, and the getter creates an empty list on first read so the serializer never
		/// sees null.
		/// </summary>
		[  XmlArray(ElementName = "Descriptions"  )]
		[  XmlArrayItem(ElementName="Item", IsNullable=false )]
		[ SoapElement(ElementName = "Descriptions" )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions_GXBaseCollection
		{
			get {
				if ( gxTv_SdtMenuOptionListSDT_Descriptions == null )
				{
					gxTv_SdtMenuOptionListSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "");
				}
				return  gxTv_SdtMenuOptionListSDT_Descriptions ;
			}
			set {
				// The field ends up holding value either way, and this setter records no dirty
				// mark, unlike the gxTpr_Descriptions setter.
				if ( gxTv_SdtMenuOptionListSDT_Descriptions == null )
				{
					gxTv_SdtMenuOptionListSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "");
				}
				gxTv_SdtMenuOptionListSDT_Descriptions = value;
			}
		}

		/// <summary>
		/// Accessor for code, hidden from XML and SOAP; its getter never returns null, but its
		/// setter stores whatever it is given, null included, and marks Descriptions dirty.
		/// </summary>
		[ SoapIgnore]
		[ XmlIgnore]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				if ( gxTv_SdtMenuOptionListSDT_Descriptions == null )
				{
					gxTv_SdtMenuOptionListSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "");
				}
				return gxTv_SdtMenuOptionListSDT_Descriptions;
			}
			set {
				gxTv_SdtMenuOptionListSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		/// <summary>
		/// Clears the list so ToJSON omits it; the next read through either getter recreates an
		/// empty list.
		/// </summary>
		public void gxTv_SdtMenuOptionListSDT_Descriptions_SetNull()
		{
			gxTv_SdtMenuOptionListSDT_Descriptions = null;
		}

		/// <summary>
		/// Tests the field directly, because reading a getter would create the list and make it
		/// non-null.
		/// </summary>
		public bool gxTv_SdtMenuOptionListSDT_Descriptions_IsNull()
		{
			if (gxTv_SdtMenuOptionListSDT_Descriptions == null)
			{
				return true;
			}
			return false ;
		}



		/// <summary>
		/// Same pattern as Descriptions, for the SdtPropertySDT list, which is serialized as a
		/// Properties array of Item elements.
		/// </summary>
		[  XmlArrayItem(ElementName="Item", IsNullable=false )]
		[  XmlArray(ElementName = "Properties"  )]
		[ SoapElement(ElementName = "Properties" )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties_GXBaseCollection
		{
			get {
				if ( gxTv_SdtMenuOptionListSDT_Properties == null )
				{
					gxTv_SdtMenuOptionListSDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "");
				}
				return  gxTv_SdtMenuOptionListSDT_Properties ;
			}
			set {
				if ( gxTv_SdtMenuOptionListSDT_Properties == null )
				{
					gxTv_SdtMenuOptionListSDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "");
				}
				gxTv_SdtMenuOptionListSDT_Properties = value;
			}
		}

		[ SoapIgnore]
		[ XmlIgnore]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				if ( gxTv_SdtMenuOptionListSDT_Properties == null )
				{
					gxTv_SdtMenuOptionListSDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "");
				}
				return gxTv_SdtMenuOptionListSDT_Properties;
			}
			set {
				gxTv_SdtMenuOptionListSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		public void gxTv_SdtMenuOptionListSDT_Properties_SetNull()
		{
			gxTv_SdtMenuOptionListSDT_Properties = null;
		}

		public bool gxTv_SdtMenuOptionListSDT_Properties_IsNull()
		{
			if (gxTv_SdtMenuOptionListSDT_Properties == null)
			{
				return true;
			}
			return false ;
		}



		/// <summary>
		/// Child options are instances of this same class, so each node can hold further nodes, and
		/// the XML nests the same way with one Item element per child.
		/// </summary>
		[  XmlArrayItem(ElementName="Item", IsNullable=false )]
		[  XmlArray(ElementName = "Nodes"  )]
		[ SoapElement(ElementName = "Nodes" )]
		public GXBaseCollection<SdtMenuOptionListSDT> gxTpr_Nodes_GXBaseCollection
		{
			get {
				if ( gxTv_SdtMenuOptionListSDT_Nodes == null )
				{
					gxTv_SdtMenuOptionListSDT_Nodes = new GXBaseCollection<SdtMenuOptionListSDT>( context, "MenuOptionListSDT", "");
				}
				return  gxTv_SdtMenuOptionListSDT_Nodes ;
			}
			set {
				if ( gxTv_SdtMenuOptionListSDT_Nodes == null )
				{
					gxTv_SdtMenuOptionListSDT_Nodes = new GXBaseCollection<SdtMenuOptionListSDT>( context, "MenuOptionListSDT", "");
				}
				gxTv_SdtMenuOptionListSDT_Nodes = value;
			}
		}

		[ SoapIgnore]
		[ XmlIgnore]
		public GXBaseCollection<SdtMenuOptionListSDT> gxTpr_Nodes
		{
			get {
				if ( gxTv_SdtMenuOptionListSDT_Nodes == null )
				{
					gxTv_SdtMenuOptionListSDT_Nodes = new GXBaseCollection<SdtMenuOptionListSDT>( context, "MenuOptionListSDT", "");
				}
				return gxTv_SdtMenuOptionListSDT_Nodes;
			}
			set {
				gxTv_SdtMenuOptionListSDT_Nodes = value;
				SetDirty("Nodes");
			}
		}

		public void gxTv_SdtMenuOptionListSDT_Nodes_SetNull()
		{
			gxTv_SdtMenuOptionListSDT_Nodes = null;
		}

		/// <summary>
		/// Lets callers test for children without creating an empty list as a side effect.
		/// </summary>
		public bool gxTv_SdtMenuOptionListSDT_Nodes_IsNull()
		{
			if (gxTv_SdtMenuOptionListSDT_Nodes == null)
			{
				return true;
			}
			return false ;
		}


		#endregion

		#region Initialization

		/// <summary>
		/// The long Id and the Authorized flag keep their defaults of 0 and false, and the three
		/// lists stay null.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtMenuOptionListSDT_Name = "";


			gxTv_SdtMenuOptionListSDT_Description = "";


			gxTv_SdtMenuOptionListSDT_Link = "";

			return  ;
		}



		#endregion

		#region Declaration
		protected long gxTv_SdtMenuOptionListSDT_Id;
		protected string gxTv_SdtMenuOptionListSDT_Name;
		protected string gxTv_SdtMenuOptionListSDT_Description;
		protected string gxTv_SdtMenuOptionListSDT_Link;
		protected bool gxTv_SdtMenuOptionListSDT_Authorized;
		/// <summary>
		/// Null until a getter first runs, which is what lets ToJSON and the IsNull methods tell an
		/// untouched list from an empty one.
		/// </summary>
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtMenuOptionListSDT_Descriptions = null ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtMenuOptionListSDT_Properties = null ;
		protected GXBaseCollection<SdtMenuOptionListSDT> gxTv_SdtMenuOptionListSDT_Nodes = null ;
		#endregion
	}
}
