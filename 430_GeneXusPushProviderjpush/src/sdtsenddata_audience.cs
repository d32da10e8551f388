/*
 * Models the audience part of a JPush send request as four optional string lists (tag, tag_and,
 * alias, registration_id). It offers them through two classes. SdtSendData_Audience holds the
 * lists and builds GeneXus JSON through ToJSON. SdtSendData_Audience_RESTInterface wraps one
 * instance for DataContract (REST) serialization, forwarding every read and write to it. Each list
 * has a nullness flag that initialize sets and that the accessors clear. A null list and an empty
 * list are both left out of the REST output, but ToJSON leaves out only null lists.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.PushProvider.jpush {
   /// <summary>
   /// DataContract view used for REST payloads; it keeps no data of its own and reads and writes
   /// through the wrapped sdt.
   /// </summary>
   [DataContract(Name = "SendData.Audience", Namespace = "JPush")]
   [GxUnWrappedJson]
   [GxJsonName("audience")]
   public class SdtSendData_Audience_RESTInterface : GxGenericCollectionItem<SdtSendData_Audience>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSendData_Audience_RESTInterface( ) : base()
      {
      }

      public SdtSendData_Audience_RESTInterface( SdtSendData_Audience psdt ) : base(psdt)
      {
      }
      #pragma warning disable 162

      /// <summary>
      /// Returns null unless the backing list holds at least one item, and EmitDefaultValue=false
      /// then drops the member, so an empty list gives no "tag" key at all rather than [].
      /// </summary>
      [DataMember( Name = "tag" , Order = 0 , EmitDefaultValue=false)]
      public GxSimpleCollection<String> gxTpr_Tag
      {
         get { 
            if ( ((SdtSendData_Audience)sdt).ShouldSerializegxTpr_Tag_GxSimpleCollection_Json()) 
               return ((SdtSendData_Audience)sdt).gxTpr_Tag; 
            else 
               return null;
         } 

         // Assigns straight through the typed setter, which clears the nullness flag and marks
         // "Tag" dirty; assigning null stores null, and the getter then yields null.
         set { 
            ((SdtSendData_Audience)sdt).gxTpr_Tag = value;
         }
      }
      #pragma warning restore 162
      

      #pragma warning disable 162
      /// <summary>
      /// Same emission rule as tag: null or zero items means the member is not written.
      /// </summary>
      [DataMember( Name = "tag_and" , Order = 1 , EmitDefaultValue=false)]
      public GxSimpleCollection<String> gxTpr_Tag_and
      {
         get { 
            if ( ((SdtSendData_Audience)sdt).ShouldSerializegxTpr_Tag_and_GxSimpleCollection_Json()) 
               return ((SdtSendData_Audience)sdt).gxTpr_Tag_and; 
            else 
               return null;
         } 

         set { 
            ((SdtSendData_Audience)sdt).gxTpr_Tag_and = value;
         }
      }
      #pragma warning restore 162
      

      #pragma warning disable 162
      /// <summary>
      /// Same emission rule as tag: null or zero items means the member is not written.
      /// </summary>
      [DataMember( Name = "alias" , Order = 2 , EmitDefaultValue=false)]
      public GxSimpleCollection<String> gxTpr_Alias
      {
         get { 
            if ( ((SdtSendData_Audience)sdt).ShouldSerializegxTpr_Alias_GxSimpleCollection_Json()) 
               return ((SdtSendData_Audience)sdt).gxTpr_Alias; 
            else 
               return null;
         } 

         set { 
            ((SdtSendData_Audience)sdt).gxTpr_Alias = value;
         }
      }
      #pragma warning restore 162
      

      #pragma warning disable 162
      /// <summary>
      /// Same emission rule as tag: null or zero items means the member is not written.
      /// </summary>
      [DataMember( Name = "registration_id" , Order = 3 , EmitDefaultValue=false)]
      public GxSimpleCollection<String> gxTpr_Registration_id
      {
         get { 
            if ( ((SdtSendData_Audience)sdt).ShouldSerializegxTpr_Registration_id_GxSimpleCollection_Json()) 
               return ((SdtSendData_Audience)sdt).gxTpr_Registration_id; 
            else 
               return null;
         } 

         set { 
            ((SdtSendData_Audience)sdt).gxTpr_Registration_id = value;
         }
      }
      #pragma warning restore 162
      

      /// <summary>
      /// Typed access to the base class's Sdt object; every property above casts through it.
      /// </summary>
      public SdtSendData_Audience sdt
      {
         get { 
            return (SdtSendData_Audience)Sdt;
         } 

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook the member setters
      /// called during deserialization could meet a null sdt; a fresh audience is attached only
      /// when none is present.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSendData_Audience() ;
         }
      }
   }

	[XmlRoot(ElementName="SendData.Audience")]
	[XmlType(TypeName =  "SendData.Audience" , Namespace = "JPush" )]
	[Serializable]
	[XmlSerializerFormat]
	[GxJsonName("audience")]
	public class SdtSendData_Audience : GxUserType
	{
		/// <summary>
		/// Does not call initialize, so all four _N flags keep the bool default false; only the
		/// context constructor sets them to true.
		/// </summary>
		public SdtSendData_Audience( )
		{
		}

		public SdtSendData_Audience(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and filled on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Maps a JSON member name to its property suffix, e.g. "registration_id" gives
		/// "Registration_id"; the Hashtable indexer returns null for a name not in the table.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["tag"] = "Tag";
				mapper["tag_and"] = "Tag_and";
				mapper["alias"] = "Alias";
				mapper["registration_id"] = "Registration_id";
			}

			return (string) mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds a member for every list that is not null, even an empty one. For example, reading
		/// gxTpr_Tag once creates an empty list, and "tag" is then written here while the REST
		/// wrapper omits it. includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtSendData_Audience_Tag != null )
			{
				AddObjectProperty("tag", gxTv_SdtSendData_Audience_Tag, false);
			}

			if ( gxTv_SdtSendData_Audience_Tag_and != null )
			{
				AddObjectProperty("tag_and", gxTv_SdtSendData_Audience_Tag_and, false);
			}

			if ( gxTv_SdtSendData_Audience_Alias != null )
			{
				AddObjectProperty("alias", gxTv_SdtSendData_Audience_Alias, false);
			}

			if ( gxTv_SdtSendData_Audience_Registration_id != null )
			{
				AddObjectProperty("registration_id", gxTv_SdtSendData_Audience_Registration_id, false);
			}
			return;
		}

		/// <summary>
		/// XML/SOAP view: the getter creates an empty list on demand but leaves the _N flag and
		/// dirty state alone, and each string is written as an "Item" element under "Tag".
		/// </summary>
		[  SoapElement( ElementName = "Tag" )]
		[  XmlArray( ElementName = "Tag"   )]
		[  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Tag_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtSendData_Audience_Tag == null )
				{
					gxTv_SdtSendData_Audience_Tag = new GxSimpleCollection<String>();
				}
				return gxTv_SdtSendData_Audience_Tag;
			}
			set {
				gxTv_SdtSendData_Audience_Tag_N = false;
				gxTv_SdtSendData_Audience_Tag = value;
			}
		}

		/// <summary>
		/// Program view hidden from XML: a read also creates the list on demand and clears the _N
		/// flag, and a write additionally records "Tag" as dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<String> gxTpr_Tag
		{
			get {
				if ( gxTv_SdtSendData_Audience_Tag == null )
				{
					gxTv_SdtSendData_Audience_Tag = new GxSimpleCollection<String>();
				}
				gxTv_SdtSendData_Audience_Tag_N = false;
				return gxTv_SdtSendData_Audience_Tag;
			}
			set {
				gxTv_SdtSendData_Audience_Tag_N = false;
				gxTv_SdtSendData_Audience_Tag = value;
				SetDirty("Tag");
			}
		}
		/// <summary>
		/// Sets the _N flag and drops the list; the next getter call builds a new empty list.
		/// </summary>
		public void gxTv_SdtSendData_Audience_Tag_SetNull()
		{
			gxTv_SdtSendData_Audience_Tag_N = true;
			gxTv_SdtSendData_Audience_Tag = null;
		}
		/// <summary>
		/// Checks only the reference, not the _N flag, so a list created by a getter counts as not
		/// null even when empty.
		/// </summary>
		public bool gxTv_SdtSendData_Audience_Tag_IsNull()
		{
			return gxTv_SdtSendData_Audience_Tag == null;
		}
		/// <summary>
		/// True only for a list that exists and has Count &gt; 0; both the REST wrapper and
		/// ShouldSerializeSdtJson depend on this test.
		/// </summary>
		public bool ShouldSerializegxTpr_Tag_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSendData_Audience_Tag != null && gxTv_SdtSendData_Audience_Tag.Count > 0) ;
		}

		/// <summary>
		/// Tag_and follows the same pair of views as Tag, with its XML array named "Tag_And".
		/// </summary>
		[  SoapElement( ElementName = "Tag_And" )]
		[  XmlArray( ElementName = "Tag_And"   )]
		[  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Tag_and_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtSendData_Audience_Tag_and == null )
				{
					gxTv_SdtSendData_Audience_Tag_and = new GxSimpleCollection<String>();
				}
				return gxTv_SdtSendData_Audience_Tag_and;
			}
			set {
				gxTv_SdtSendData_Audience_Tag_and_N = false;
				gxTv_SdtSendData_Audience_Tag_and = value;
			}
		}

		/// <summary>
		/// Same behavior as gxTpr_Tag, marking "Tag_and" dirty on write.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<String> gxTpr_Tag_and
		{
			get {
				if ( gxTv_SdtSendData_Audience_Tag_and == null )
				{
					gxTv_SdtSendData_Audience_Tag_and = new GxSimpleCollection<String>();
				}
				gxTv_SdtSendData_Audience_Tag_and_N = false;
				return gxTv_SdtSendData_Audience_Tag_and;
			}
			set {
				gxTv_SdtSendData_Audience_Tag_and_N = false;
				gxTv_SdtSendData_Audience_Tag_and = value;
				SetDirty("Tag_and");
			}
		}
		public void gxTv_SdtSendData_Audience_Tag_and_SetNull()
		{
			gxTv_SdtSendData_Audience_Tag_and_N = true;
			gxTv_SdtSendData_Audience_Tag_and = null;
		}
		public bool gxTv_SdtSendData_Audience_Tag_and_IsNull()
		{
			return gxTv_SdtSendData_Audience_Tag_and == null;
		}
		public bool ShouldSerializegxTpr_Tag_and_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSendData_Audience_Tag_and != null && gxTv_SdtSendData_Audience_Tag_and.Count > 0) ;
		}

		/// <summary>
		/// Alias follows the same pair of views as Tag, with its XML array named "Alias".
		/// </summary>
		[  SoapElement( ElementName = "Alias" )]
		[  XmlArray( ElementName = "Alias"   )]
		[  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Alias_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtSendData_Audience_Alias == null )
				{
					gxTv_SdtSendData_Audience_Alias = new GxSimpleCollection<String>();
				}
				return gxTv_SdtSendData_Audience_Alias;
			}
			set {
				gxTv_SdtSendData_Audience_Alias_N = false;
				gxTv_SdtSendData_Audience_Alias = value;
			}
		}

		/// <summary>
		/// Same behavior as gxTpr_Tag, marking "Alias" dirty on write.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<String> gxTpr_Alias
		{
			get {
				if ( gxTv_SdtSendData_Audience_Alias == null )
				{
					gxTv_SdtSendData_Audience_Alias = new GxSimpleCollection<String>();
				}
				gxTv_SdtSendData_Audience_Alias_N = false;
				return gxTv_SdtSendData_Audience_Alias;
			}
			set {
				gxTv_SdtSendData_Audience_Alias_N = false;
				gxTv_SdtSendData_Audience_Alias = value;
				SetDirty("Alias");
			}
		}
		public void gxTv_SdtSendData_Audience_Alias_SetNull()
		{
			gxTv_SdtSendData_Audience_Alias_N = true;
			gxTv_SdtSendData_Audience_Alias = null;
		}
		public bool gxTv_SdtSendData_Audience_Alias_IsNull()
		{
			return gxTv_SdtSendData_Audience_Alias == null;
		}
		public bool ShouldSerializegxTpr_Alias_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSendData_Audience_Alias != null && gxTv_SdtSendData_Audience_Alias.Count > 0) ;
		}

		/// <summary>
		/// Registration_id follows the same pair of views as Tag, with its XML array named
		/// "Registration_Id".
		/// </summary>
		[  SoapElement( ElementName = "Registration_Id" )]
		[  XmlArray( ElementName = "Registration_Id"   )]
		[  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Registration_id_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtSendData_Audience_Registration_id == null )
				{
					gxTv_SdtSendData_Audience_Registration_id = new GxSimpleCollection<String>();
				}
				return gxTv_SdtSendData_Audience_Registration_id;
			}
			set {
				gxTv_SdtSendData_Audience_Registration_id_N = false;
				gxTv_SdtSendData_Audience_Registration_id = value;
			}
		}

		/// <summary>
		/// Same behavior as gxTpr_Tag, marking "Registration_id" dirty on write.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<String> gxTpr_Registration_id
		{
			get {
				if ( gxTv_SdtSendData_Audience_Registration_id == null )
				{
					gxTv_SdtSendData_Audience_Registration_id = new GxSimpleCollection<String>();
				}
				gxTv_SdtSendData_Audience_Registration_id_N = false;
				return gxTv_SdtSendData_Audience_Registration_id;
			}
			set {
				gxTv_SdtSendData_Audience_Registration_id_N = false;
				gxTv_SdtSendData_Audience_Registration_id = value;
				SetDirty("Registration_id");
			}
		}
		public void gxTv_SdtSendData_Audience_Registration_id_SetNull()
		{
			gxTv_SdtSendData_Audience_Registration_id_N = true;
			gxTv_SdtSendData_Audience_Registration_id = null;
		}
		public bool gxTv_SdtSendData_Audience_Registration_id_IsNull()
		{
			return gxTv_SdtSendData_Audience_Registration_id == null;
		}
		public bool ShouldSerializegxTpr_Registration_id_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSendData_Audience_Registration_id != null && gxTv_SdtSendData_Audience_Registration_id.Count > 0) ;
		}

		/// <summary>
		/// True when any one of the four lists has items; an audience whose lists are all null or
		/// empty reports false, so a container testing this can omit it.
		/// </summary>
		override public bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Tag_GxSimpleCollection_Json()  || ShouldSerializegxTpr_Tag_and_GxSimpleCollection_Json()  || ShouldSerializegxTpr_Alias_GxSimpleCollection_Json()  || ShouldSerializegxTpr_Registration_id_GxSimpleCollection_Json() ;
		}

		/// <summary>
		/// Marks all four lists as null; the lists themselves stay null until a getter or setter
		/// touches them.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSendData_Audience_Tag_N = true;
			gxTv_SdtSendData_Audience_Tag_and_N = true;
			gxTv_SdtSendData_Audience_Alias_N = true;
			gxTv_SdtSendData_Audience_Registration_id_N = true;
			return  ;
		}

		/// <summary>
		/// Null flags: set by initialize and SetNull, cleared by the typed getters and by every
		/// setter.
		/// </summary>
		protected bool gxTv_SdtSendData_Audience_Tag_N;
		protected bool gxTv_SdtSendData_Audience_Tag_and_N;
		protected bool gxTv_SdtSendData_Audience_Alias_N;
		protected bool gxTv_SdtSendData_Audience_Registration_id_N;
		/// <summary>
		/// Stay null until first access, which is what lets ToJSON and the ShouldSerialize checks
		/// tell an untouched list apart.
		/// </summary>
		protected GxSimpleCollection<String> gxTv_SdtSendData_Audience_Tag=null ;
		protected GxSimpleCollection<String> gxTv_SdtSendData_Audience_Tag_and=null ;
		protected GxSimpleCollection<String> gxTv_SdtSendData_Audience_Alias=null ;
		protected GxSimpleCollection<String> gxTv_SdtSendData_Audience_Registration_id=null ;
	}

}
