/*
 * Holds one parameter entry of a listed intent as a serializable record with five strings, two
 * flags and an optional collection of prompt strings; every property setter stores its value and
 * then passes the member's name to SetDirty. ToJSON writes every field under its camel-case key
 * but writes "prompts" only while the collection object exists. The prompts collection is created
 * on demand by its getters and can be dropped again with the SetNull method. A second class wraps
 * one record for REST data-contract serialization, forwards each member to it, and creates a
 * record before deserialization if none is attached.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.ServiceModel;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows
{
	[XmlRoot(ElementName="DialogflowListIntents.intentsItem.parametersItem")]
	[XmlType(TypeName="DialogflowListIntents.intentsItem.parametersItem" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowListIntents_intentsItem_parametersItem : GxUserType
	{
		/// <summary>
		/// Parameterless constructor used by serializers; it sets the strings to empty so their
		/// getters never return null, leaves prompts null and both flags false, and unlike
		/// initialize it leaves the prompts null flag false.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_parametersItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Name = "";

			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Displayname = "";

			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Defaultvalue = "";

			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Value = "";

			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Entitytypedisplayname = "";

		}

		/// <summary>
		/// The context is stored before initialize runs, and initialize marks prompts as null by
		/// setting its flag to true.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_parametersItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Static and shared by all instances; JsonMap creates it empty on first use, and nothing
		/// in this class adds entries, so the Hashtable indexer yields null for any key passed to
		/// JsonMap.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		/// <summary>
		/// Delegates to the overload with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("displayName", gxTpr_Displayname, false);


			AddObjectProperty("defaultValue", gxTpr_Defaultvalue, false);

			// The check is on the reference only, so an allocated but empty collection is still
			// written as "prompts".
			if (gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts != null)
			{
				AddObjectProperty("prompts", gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts, false);
			}

			AddObjectProperty("value", gxTpr_Value, false);


			AddObjectProperty("entityTypeDisplayName", gxTpr_Entitytypedisplayname, false);


			// Both booleans are always written, including when false.
			AddObjectProperty("mandatory", gxTpr_Mandatory, false);


			AddObjectProperty("isList", gxTpr_Islist, false);
		}


		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"   )]
		public string gxTpr_Name 
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Name; 

			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Name = value;
				SetDirty("Name");
			}
		}




		[SoapElement(ElementName="displayName" )]
		[XmlElement(ElementName="displayName"   )]
		public string gxTpr_Displayname 
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Displayname; 

			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Displayname = value;
				SetDirty("Displayname");
			}
		}




		[SoapElement(ElementName="defaultValue" )]
		[XmlElement(ElementName="defaultValue"   )]
		public string gxTpr_Defaultvalue 
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Defaultvalue; 

			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Defaultvalue = value;
				SetDirty("Defaultvalue");
			}
		}



		/// <summary>
		/// XML-facing view of prompts, written as a "prompts" array of "Item" elements; its getter
		/// allocates an empty collection when needed but, unlike gxTpr_Prompts, neither clears the
		/// null flag nor calls SetDirty.
		/// </summary>
		[SoapElement(ElementName="prompts")]
		[XmlArray(ElementName="prompts")]
		[XmlArrayItemAttribute(ElementName="Item",  IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Prompts_GxSimpleCollection 
		{
			get { 
				if ( gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts == null )
				{
					gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts = new GxSimpleCollection<string>();
				}
				return gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts; 

			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts = value;
			}
		}

		/// <summary>
		/// Code-facing accessor: even a plain read allocates the collection if missing, clears the
		/// null flag and marks Prompts dirty, so after any read ToJSON emits "prompts".
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Prompts 
		{
			get { 
				if ( gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts == null )
				{
					gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts = new GxSimpleCollection<string>();
				}
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts_N = false;
				SetDirty("Prompts");
				return gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts; 

			}
			set {
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts = value;
				SetDirty("Prompts");
			}
		}




		/// <summary>
		/// Sets the flag and drops the collection, so ToJSON omits "prompts" until a getter or
		/// setter supplies one again.
		/// </summary>
		public void gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts_SetNull()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts = null;
		}

		/// <summary>
		/// Tests only the reference and ignores the _N flag.
		/// </summary>
		public bool gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts_IsNull()
		{
			return (gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts == null) ;
		}
		/// <summary>
		/// True only for an allocated collection with at least one entry; the REST wrapper uses it
		/// so that an empty list reads as null there.
		/// </summary>
		public bool ShouldSerializegxTpr_Prompts_GxSimpleCollection_Json()
		{
			return (gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts != null && gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts.Count > 0);
		}



		[SoapElement(ElementName="value" )]
		[XmlElement(ElementName="value"   )]
		public string gxTpr_Value 
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Value; 

			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Value = value;
				SetDirty("Value");
			}
		}




		[SoapElement(ElementName="entityTypeDisplayName" )]
		[XmlElement(ElementName="entityTypeDisplayName"   )]
		public string gxTpr_Entitytypedisplayname 
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Entitytypedisplayname; 

			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Entitytypedisplayname = value;
				SetDirty("Entitytypedisplayname");
			}
		}




		[SoapElement(ElementName="mandatory" )]
		[XmlElement(ElementName="mandatory"   )]
		public bool gxTpr_Mandatory 
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Mandatory; 

			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Mandatory = value;
				SetDirty("Mandatory");
			}
		}




		[SoapElement(ElementName="isList" )]
		[XmlElement(ElementName="isList"   )]
		public bool gxTpr_Islist 
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Islist; 

			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Islist = value;
				SetDirty("Islist");
			}
		}




		/// <summary>
		/// Always true, so this type is always serialized as JSON.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#region Private
			/// <summary>
			/// Backed by a static field, so the type info is shared by every instance.
			/// </summary>
			protected override GXTypeInfo TypeInfo
			{
				get { return _typeProps; }
				set { _typeProps = value; }
			}

			[SoapIgnore]
			[XmlIgnore]
			private static GXTypeInfo _typeProps;
		#endregion

		/// <summary>
		/// Resets the strings and sets the prompts null flag, but leaves the collection reference
		/// and both booleans unchanged.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Name = "";
			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Displayname = "";
			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Defaultvalue = "";
			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts_N = true;

			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Value = "";
			gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Entitytypedisplayname = "";
			return  ;
		}


		protected string gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Name;
		protected string gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Displayname;
		protected string gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Defaultvalue;
		/// <summary>
		/// True means prompts is treated as null; initialize and SetNull set it, while both setters
		/// and the gxTpr_Prompts getter clear it.
		/// </summary>
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts_N;
		protected GxSimpleCollection<string> gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Prompts=null ;
		protected string gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Value;
		protected string gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Entitytypedisplayname;
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Mandatory;
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_parametersItem_Islist;
	}

	#region Rest interface
	/// <summary>
	/// Data-contract wrapper for REST exchange; each property reads and writes the wrapped record,
	/// so values pass through that record's dirty tracking.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"DialogflowListIntents.intentsItem.parametersItem", Namespace = "Chatbot")]
	public class SdtDialogflowListIntents_intentsItem_parametersItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowListIntents_intentsItem_parametersItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogflowListIntents_intentsItem_parametersItem_RESTInterface() : base()
		{	
		}

		public SdtDialogflowListIntents_intentsItem_parametersItem_RESTInterface( SdtDialogflowListIntents_intentsItem_parametersItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="name", Order=0)]
		public  string gxTpr_Name 
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}
		[DataMember(Name="displayName", Order=1)]
		public  string gxTpr_Displayname 
		{
			get { 
				return sdt.gxTpr_Displayname;

			}
			set { 
				sdt.gxTpr_Displayname = value;
			}
		}
		[DataMember(Name="defaultValue", Order=2)]
		public  string gxTpr_Defaultvalue 
		{
			get { 
				return sdt.gxTpr_Defaultvalue;

			}
			set { 
				sdt.gxTpr_Defaultvalue = value;
			}
		}
		/// <summary>
		/// With EmitDefaultValue false, a null or empty prompts collection is left out of the
		/// output; for a non-empty one the getter goes through gxTpr_Prompts, which also marks
		/// Prompts dirty.
		/// </summary>
		[DataMember(Name="prompts", Order=3 , EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Prompts
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Prompts_GxSimpleCollection_Json())
					return sdt.gxTpr_Prompts;
				else
					return null ;
			}
			set { 
				sdt.gxTpr_Prompts = value;
			}
		}
		[DataMember(Name="value", Order=4)]
		public  string gxTpr_Value 
		{
			get { 
				return sdt.gxTpr_Value;

			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}
		[DataMember(Name="entityTypeDisplayName", Order=5)]
		public  string gxTpr_Entitytypedisplayname 
		{
			get { 
				return sdt.gxTpr_Entitytypedisplayname;

			}
			set { 
				sdt.gxTpr_Entitytypedisplayname = value;
			}
		}
		[DataMember(Name="mandatory", Order=6)]
		public  bool gxTpr_Mandatory 
		{
			get { 
				return sdt.gxTpr_Mandatory;

			}
			set { 
				sdt.gxTpr_Mandatory = value;
			}
		}
		[DataMember(Name="isList", Order=7)]
		public  bool gxTpr_Islist 
		{
			get { 
				return sdt.gxTpr_Islist;

			}
			set { 
				sdt.gxTpr_Islist = value;
			}
		}
		#endregion

		/// <summary>
		/// Typed view of the base Sdt object; the cast expects that object to be a parameters item
		/// record.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_parametersItem sdt
		{
			get { 
				return (SdtDialogflowListIntents_intentsItem_parametersItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization fills the members, so the forwarding setters
		/// have a record to write into when the wrapper was built without one.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowListIntents_intentsItem_parametersItem() ;
			}
		}
	}
	#endregion
}
