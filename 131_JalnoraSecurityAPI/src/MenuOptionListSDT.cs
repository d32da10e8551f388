/*
 * Defines a menu option record with an id, name, description, link and authorization flag, plus
 * three lists: descriptions, properties, and child options of the same type, so options nest into
 * a tree. The main class keeps its values in protected fields and exposes them through properties
 * whose setters mark the member dirty. ToJSON writes those values out, and the list properties
 * create an empty collection on first read. A second class wraps an instance for
 * DataContract-based REST exchange: it turns the numeric id into text and back, trims some
 * strings, and moves list contents between its own wrapper collections and the wrapped object.
 */
using System;
using System.Collections;
using sl=System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using System.ServiceModel;

namespace Jalnora.Security.API {
	[XmlRoot(ElementName="MenuOptionListSDT")]
	[XmlType(TypeName="MenuOptionListSDT" , Namespace="jalnora.security" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtMenuOptionListSDT : GxUserType
	{
		/// <summary>
		/// Serializer entry point: the three strings start empty instead of null, and context is
		/// left unassigned here.
		/// </summary>
		public SdtMenuOptionListSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtMenuOptionListSDT_Name = "";
			gxTv_SdtMenuOptionListSDT_Description = "";
			gxTv_SdtMenuOptionListSDT_Link = "";
		}

		/// <summary>
		/// Keeps the context that the list getters pass to any collection they create, then sets
		/// the strings to empty through initialize.
		/// </summary>
		public SdtMenuOptionListSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance; being private and never filled in this class, it stays empty
		/// once created.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Creates the table on first call and looks the name up in it; since it has no entries,
		/// any name yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates with includeState set to true; the overload below does not read that flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Emits members in a fixed order: the five scalars through their properties, then the
		/// three lists straight from their fields. A list that was never read therefore stays null
		/// here instead of being created empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);


			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("Description", gxTpr_Description, false);


			AddObjectProperty("Link", gxTpr_Link, false);


			AddObjectProperty("Authorized", gxTpr_Authorized, false);

			AddObjectProperty("Descriptions", gxTv_SdtMenuOptionListSDT_Descriptions, false);

			AddObjectProperty("Properties", gxTv_SdtMenuOptionListSDT_Properties, false);

			AddObjectProperty("Nodes", gxTv_SdtMenuOptionListSDT_Nodes, false);
		}
		#endregion

		#region Properties

		/// <summary>
		/// The setter stores the value and calls SetDirty with the member name; Name, Description,
		/// Link and Authorized follow the same pattern.
		/// </summary>
		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id" )]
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



		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name" )]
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



		[XmlElement(ElementName="Description")]
		[SoapElement(ElementName="Description" )]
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



		[XmlElement(ElementName="Link")]
		[SoapElement(ElementName="Link" )]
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



		[XmlElement(ElementName="Authorized")]
		[SoapElement(ElementName="Authorized" )]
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
		/// XML and SOAP view of the list, written as Descriptions with one Item element per entry.
		/// The getter creates an empty collection when the field is null, and the setter replaces
		/// the field without calling SetDirty, unlike the XmlIgnore property below.
		/// </summary>
		[XmlArray(ElementName="Descriptions")]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		[SoapElement(ElementName="Descriptions" )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions_GXBaseCollection
		{
			get { 
				if ( gxTv_SdtMenuOptionListSDT_Descriptions == null )
				{
					gxTv_SdtMenuOptionListSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "");
				}
				return gxTv_SdtMenuOptionListSDT_Descriptions; 
			}
			set { 
				if ( gxTv_SdtMenuOptionListSDT_Descriptions == null )
				{
					gxTv_SdtMenuOptionListSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "");
				}
				gxTv_SdtMenuOptionListSDT_Descriptions = value;
			}
		}

		/// <summary>
		/// Code-facing view of the same field. Reading never returns null, and assigning marks
		/// Descriptions dirty; if null is assigned, the next read creates a fresh empty list.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get { 
				if ( gxTv_SdtMenuOptionListSDT_Descriptions == null )
				{
					gxTv_SdtMenuOptionListSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "");
				}
				return gxTv_SdtMenuOptionListSDT_Descriptions; 
			}
			set { 
				gxTv_SdtMenuOptionListSDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		

		/// <summary>
		/// Clears the list without marking it dirty; the next read through either property
		/// recreates it empty.
		/// </summary>
		public void gxTv_SdtMenuOptionListSDT_Descriptions_SetNull()
		{
			gxTv_SdtMenuOptionListSDT_Descriptions = null;
		}

		/// <summary>
		/// Checks the field directly, because reading either property would create the list and
		/// make it non-null.
		/// </summary>
		public bool gxTv_SdtMenuOptionListSDT_Descriptions_IsNull()
		{
			if (gxTv_SdtMenuOptionListSDT_Descriptions == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Same lazy creation and setter behaviour as the Descriptions pair, for PropertySDT items.
		/// </summary>
		[XmlArray(ElementName="Properties")]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		[SoapElement(ElementName="Properties" )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties_GXBaseCollection
		{
			get { 
				if ( gxTv_SdtMenuOptionListSDT_Properties == null )
				{
					gxTv_SdtMenuOptionListSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "");
				}
				return gxTv_SdtMenuOptionListSDT_Properties; 
			}
			set { 
				if ( gxTv_SdtMenuOptionListSDT_Properties == null )
				{
					gxTv_SdtMenuOptionListSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "");
				}
				gxTv_SdtMenuOptionListSDT_Properties = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get { 
				if ( gxTv_SdtMenuOptionListSDT_Properties == null )
				{
					gxTv_SdtMenuOptionListSDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "");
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
			return false;
		}
		/// <summary>
		/// Child options use this same class, so each node can hold further Nodes and the options
		/// form a tree of any depth.
		/// </summary>
		[XmlArray(ElementName="Nodes")]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		[SoapElement(ElementName="Nodes" )]
		public GXBaseCollection<SdtMenuOptionListSDT> gxTpr_Nodes_GXBaseCollection
		{
			get { 
				if ( gxTv_SdtMenuOptionListSDT_Nodes == null )
				{
					gxTv_SdtMenuOptionListSDT_Nodes = new GXBaseCollection<SdtMenuOptionListSDT>(context, "MenuOptionListSDT", "");
				}
				return gxTv_SdtMenuOptionListSDT_Nodes; 
			}
			set { 
				if ( gxTv_SdtMenuOptionListSDT_Nodes == null )
				{
					gxTv_SdtMenuOptionListSDT_Nodes = new GXBaseCollection<SdtMenuOptionListSDT>(context, "MenuOptionListSDT", "");
				}
				gxTv_SdtMenuOptionListSDT_Nodes = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtMenuOptionListSDT> gxTpr_Nodes
		{
			get { 
				if ( gxTv_SdtMenuOptionListSDT_Nodes == null )
				{
					gxTv_SdtMenuOptionListSDT_Nodes = new GXBaseCollection<SdtMenuOptionListSDT>(context, "MenuOptionListSDT", "");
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
		/// Lets a caller detect a leaf without the allocation that reading gxTpr_Nodes would cause.
		/// </summary>
		public bool gxTv_SdtMenuOptionListSDT_Nodes_IsNull()
		{
			if (gxTv_SdtMenuOptionListSDT_Nodes == null)
			{
				return true;
			}
			return false;
		}
		#endregion



		#region Initialization

		/// <summary>
		/// Resets only the three strings; Id, Authorized and the lists keep their current values.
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

		protected long gxTv_SdtMenuOptionListSDT_Id ;
		protected string gxTv_SdtMenuOptionListSDT_Name ;
		protected string gxTv_SdtMenuOptionListSDT_Description ;
		protected string gxTv_SdtMenuOptionListSDT_Link ;
		protected bool gxTv_SdtMenuOptionListSDT_Authorized ;
	
		/// <summary>
		/// These start as null and are created on demand by the list getters.
		/// </summary>
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtMenuOptionListSDT_Descriptions=null ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtMenuOptionListSDT_Properties=null ;
		protected GXBaseCollection<SdtMenuOptionListSDT> gxTv_SdtMenuOptionListSDT_Nodes=null ;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Wraps an SdtMenuOptionListSDT for DataContract serialization; every member reads and writes
	/// through sdt, so the wrapper holds no data of its own.
	/// </summary>
	[DataContract(Name=@"MenuOptionListSDT", Namespace="jalnora.security")]

	public class SdtMenuOptionListSDT_RESTInterface : GxGenericCollectionItem<SdtMenuOptionListSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMenuOptionListSDT_RESTInterface( ) : base()
		{	
		}

		public SdtMenuOptionListSDT_RESTInterface( SdtMenuOptionListSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Id travels as text. Str formats the long with length 12 and no decimals, and LTrim
		/// removes the left padding, so 42 becomes "42". The setter parses with "." as the decimal
		/// separator, and the long cast drops any fraction, so "7.9" stores 7.
		/// </summary>
		[DataMember(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 12, 0));
			}
			set { 
				sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		}
		/// <summary>
		/// Trailing spaces are removed on output here and for Description, while Link is returned
		/// as stored.
		/// </summary>
		[DataMember(Name="Name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}
		[DataMember(Name="Description", Order=2)]
		public  string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description);
			}
			set { 
				 sdt.gxTpr_Description = value;
			}
		}
		[DataMember(Name="Link", Order=3)]
		public  string gxTpr_Link
		{
			get { 
				return sdt.gxTpr_Link;
			}
			set { 
				 sdt.gxTpr_Link = value;
			}
		}
		[DataMember(Name="Authorized", Order=4)]
		public  bool gxTpr_Authorized
		{
			get { 
				return sdt.gxTpr_Authorized;
			}
			set { 
				 sdt.gxTpr_Authorized = value;
			}
		}
		/// <summary>
		/// Each read wraps the wrapped object's list in a new collection, creating that list first
		/// if it was null. A write calls LoadCollection on the received collection with the wrapped
		/// object's list instead of assigning it.
		/// </summary>
		[DataMember(Name="Descriptions", Order=5)]
		public  GxGenericCollection<SdtDescriptionSDT_RESTInterface> gxTpr_Descriptions
		{
			get { 
				return new GxGenericCollection<SdtDescriptionSDT_RESTInterface>(sdt.gxTpr_Descriptions);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Descriptions);
			}
		}

		[DataMember(Name="Properties", Order=6)]
		public  GxGenericCollection<SdtPropertySDT_RESTInterface> gxTpr_Properties
		{
			get { 
				return new GxGenericCollection<SdtPropertySDT_RESTInterface>(sdt.gxTpr_Properties);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Properties);
			}
		}

		/// <summary>
		/// Child nodes are wrapped with this same class, so nested options go through the same
		/// conversions at every level.
		/// </summary>
		[DataMember(Name="Nodes", Order=7)]
		public  GxGenericCollection<SdtMenuOptionListSDT_RESTInterface> gxTpr_Nodes
		{
			get { 
				return new GxGenericCollection<SdtMenuOptionListSDT_RESTInterface>(sdt.gxTpr_Nodes);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Nodes);
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base Sdt value; the cast throws if the base holds an object of another
		/// type.
		/// </summary>
		public SdtMenuOptionListSDT sdt
		{
			get { 
				return (SdtMenuOptionListSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the DataContract serializer fills the members. That serializer does not call
		/// constructors, so this creates the wrapped object that the property setters write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMenuOptionListSDT() ;
			}
		}
	}
	#endregion
}
