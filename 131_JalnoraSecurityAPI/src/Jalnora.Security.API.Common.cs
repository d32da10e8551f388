/*
 * Exposes an event-subscription record and its per-property child rows to serializers, and wraps a
 * zip reader and a zip writer for the surrounding runtime. The two REST interface classes carry no
 * data of their own: every member reads or writes through the wrapped SDT, converting numbers and
 * dates to strings and trimming padding on output. SdtEventSuscription_Property holds three data
 * fields plus state (mode, modified and initialized flags, prior "_Z" values and a "_N" null
 * flag), which it copies, serializes to JSON and merges from another instance. SdtZIPReader and
 * SdtZIPWriter each keep one external GXzip object, create it on first use and forward every call
 * to it.
 */
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Data-contract view of SdtEventSuscription; the Order values fix the element order, 0 to 13
   /// for the fields and 14 for the trailing hash.
   /// </summary>
   [DataContract(Name = @"EventSuscription", Namespace = "jalnora.security")]
   public class SdtEventSuscription_RESTInterface : GxGenericCollectionItem<SdtEventSuscription>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Cached hash text; it stays null until the Hash getter first computes it or a caller
      /// assigns it.
      /// </summary>
      private string md5Hash;

      public SdtEventSuscription_RESTInterface( ) : base()
      {
      }

      public SdtEventSuscription_RESTInterface( SdtEventSuscription psdt ) : base(psdt)
      {
      }

		[DataMember( Name = "RepId"   , Order = 0 )]
      [GxSeudo()] 
		public string gxTpr_Repid
		{
			get {
				// The integer is formatted as a 9-wide number with 0 decimals and then
				// left-trimmed, so 42 is sent as "42" without its leading padding; the setter
				// parses with "." as the decimal separator, and the int cast drops any fraction,
				// so "12.7" is stored as 12.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set {
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, ".")) ;
			}
		}
		[DataMember( Name = "EveSusId"   , Order = 1 )]
		[GxSeudo()] 
		public string gxTpr_Evesusid
		{
			get {
				// Trailing spaces are stripped only when reading; the setter stores the text as
				// given, so a value can come back shorter than it was written.
				return StringUtil.RTrim( sdt.gxTpr_Evesusid);
			}
			set {
				sdt.gxTpr_Evesusid = value;
			}
		}
		[DataMember( Name = "EveSusDsc"   , Order = 2 )]
      [GxSeudo()] 
		public string gxTpr_Evesusdsc
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Evesusdsc);
			}
			set {
				sdt.gxTpr_Evesusdsc = value;
			}
		}
		[DataMember( Name = "EveSusStatus"   , Order = 3 )]
		[GxSeudo()] 
		public string gxTpr_Evesusstatus
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Evesusstatus);
			}
			set {
				sdt.gxTpr_Evesusstatus = value;
			}
		}
		[DataMember( Name = "EveSusEntity"   , Order = 4 )]
      [GxSeudo()] 
		public string gxTpr_Evesusentity
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Evesusentity);
			}
			set {
				sdt.gxTpr_Evesusentity = value;
			}
		}
		[DataMember( Name = "EveSusAction"   , Order = 5 )]
		[GxSeudo()] 
		public string gxTpr_Evesusaction
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Evesusaction);
			}
			set {
				sdt.gxTpr_Evesusaction = value;
			}
		}
		[DataMember( Name = "EveSusClassName"   , Order = 6 )]
		[GxSeudo()] 
		public string gxTpr_Evesusclassname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Evesusclassname);
			}
			set {
				sdt.gxTpr_Evesusclassname = value;
			}
		}
		[DataMember( Name = "EveSusFileName"   , Order = 7 )]
		[GxSeudo()] 
		public string gxTpr_Evesusfilename
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Evesusfilename);
			}
			set {
				sdt.gxTpr_Evesusfilename = value;
			}
		}
		[DataMember( Name = "EveSusMethodName"   , Order = 8 )]
      [GxSeudo()] 
		public string gxTpr_Evesusmethodname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Evesusmethodname);
			}
			set {
				sdt.gxTpr_Evesusmethodname = value;
			}
		}
		[DataMember( Name = "Prop"   , Order = 9 )]
		public GxGenericCollection<SdtEventSuscription_Property_RESTInterface> gxTpr_Prop
		{
			get {
				// Each read builds a new wrapper collection over the SDT's own Prop list; the
				// setter does not replace that list but loads the incoming items into it through
				// LoadCollection.
				return new GxGenericCollection<SdtEventSuscription_Property_RESTInterface>(sdt.gxTpr_Prop);
			}
			set {
				value.LoadCollection(sdt.gxTpr_Prop);
			}
		}
		[DataMember( Name = "EveSusCreDate"   , Order = 10 )]
		[GxSeudo()] 
		public string gxTpr_Evesuscredate
		{
			get {
				// Date-times go out through TToC2 and come back through CToT2, so the string
				// format must be one CToT2 can parse back.
				return DateTimeUtil.TToC2( sdt.gxTpr_Evesuscredate);
			}
			set {
				sdt.gxTpr_Evesuscredate = DateTimeUtil.CToT2( value);
			}
		}
		[DataMember( Name = "EveSusCreUser"   , Order = 11 )]
      [GxSeudo()] 
		public string gxTpr_Evesuscreuser
		{
			get {
				// Unlike the other text fields, the creating user is passed through without
				// trimming.
				return sdt.gxTpr_Evesuscreuser;
			}
			set {
				sdt.gxTpr_Evesuscreuser = value;
			}
		}
		[DataMember( Name = "EveSusUpdDate"   , Order = 12 )]
		[GxSeudo()] 
		public string gxTpr_Evesusupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Evesusupddate);
			}
			set {
				sdt.gxTpr_Evesusupddate = DateTimeUtil.CToT2( value);
			}
		}
		[DataMember( Name = "EveSusUpdUser"   , Order = 13 )]
		[GxSeudo()] 
		public string gxTpr_Evesusupduser
		{
			get {
				// The updating user is likewise passed through untrimmed.
				return sdt.gxTpr_Evesusupduser;
			}
			set {
				sdt.gxTpr_Evesusupduser = value;
			}
		}

      /// <summary>
      /// Typed view of the base Sdt object; every property above dereferences it, so it has to be
      /// non-null before any of them run.
      /// </summary>
      public SdtEventSuscription sdt
      {
         get { 
            return (SdtEventSuscription)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so without this hook Sdt would
      /// still be null when the property setters fire during deserialization; an empty
      /// SdtEventSuscription is created first.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtEventSuscription() ;
         }
      }

      /// <summary>
      /// The hash is computed once, on the first read while md5Hash is null, and then cached; later
      /// changes to the fields do not refresh it unless a caller assigns a new value.
      /// </summary>
      [DataMember(Name="gx_md5_hash", Order=14)]
      public string Hash
      {
         get {
            if (StringUtil.StrCmp(md5Hash, null) == 0)
            {
               md5Hash = (this).getHash();
            }
            return md5Hash;
         }

         set {
            md5Hash = value;
         }
      }

   }
   /// <summary>
   /// Child row of an event subscription, identified by its id and token, with a value that can be
   /// flagged as null and the bookkeeping state used by the transaction layer.
   /// </summary>
   [Serializable]
   [XmlRoot(ElementName = "EventSuscription.Property")]
   [XmlType(TypeName =  "EventSuscription.Property" , Namespace = "jalnora.security" )]
   [XmlSerializerFormat]
   public class SdtEventSuscription_Property : GxSilentTrnSdt, IGxSilentTrnGridItem
   {
      public SdtEventSuscription_Property( )
      {
      }

      /// <summary>
      /// Only this constructor records the calling assembly and runs initialize; an instance built
      /// with the parameterless constructor keeps null strings until they are assigned.
      /// </summary>
      public SdtEventSuscription_Property( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      string gxTv_SdtEventSuscription_Property_Evesuspropid ;
      string gxTv_SdtEventSuscription_Property_Evesusproptoken ;
      string gxTv_SdtEventSuscription_Property_Evesuspropvalue ;
      /// <summary>
      /// Mode text; initialize sets it to an empty string and only the Mode setter or Copy change
      /// it.
      /// </summary>
      string gxTv_SdtEventSuscription_Property_Mode ;
      /// <summary>
      /// Set to 1 by the data, Initialized, _Z and _N setters, but not by the Mode setter or by
      /// SetNull.
      /// </summary>
      short gxTv_SdtEventSuscription_Property_Modified ;
      short gxTv_SdtEventSuscription_Property_Initialized ;
		/// <summary>
		/// The _Z fields hold prior values of the three data fields and travel only with the state,
		/// in StateAttributes and in ToJSON when state is included.
		/// </summary>
		private string gxTv_SdtEventSuscription_Property_Evesuspropid_Z;
		private string gxTv_SdtEventSuscription_Property_Evesusproptoken_Z;
		private string gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z;
		/// <summary>
		/// Null indicator for the value: 1 after the value's SetNull, 0 after any assignment
		/// through its setter.
		/// </summary>
		private short gxTv_SdtEventSuscription_Property_Evesuspropvalue_N;
		/// <summary>
		/// The static mapper is shared by all instances and is only ever created empty here, so any
		/// name looked up returns null.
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
		/// Two-part key in the order id then token, each paired with its CLR type; it matches the
		/// PK listed by GetMetadata.
		/// </summary>
		public override object[][] GetBCKey( )
		{
			object[][] key = new object[2][];
			key[0] = new object[] { "EveSusPropId", typeof(string) };
			key[1] = new object[] { "EveSusPropToken", typeof(string) };
			return key ;
		}
		/// <summary>
		/// The foreign key to the parent is the pair RepId and EveSusId, and insert, update and
		/// delete are all allowed.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Property");
			metadata.Set("BT", "EventSuscriptionProp");
			metadata.Set("PK", "[ \"EveSusPropId\",\"EveSusPropToken\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"EveSusId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Names of the state properties, the same members ToJSON adds only when includeState is
		/// true.
		/// </summary>
		public override GxStringCollection StateAttributes( )
		{
			GxStringCollection state = new GxStringCollection();
			state.Add("gxTpr_Mode");
			state.Add("gxTpr_Modified");
			state.Add("gxTpr_Initialized");
			state.Add("gxTpr_Evesuspropid_Z");
			state.Add("gxTpr_Evesusproptoken_Z");
			state.Add("gxTpr_Evesuspropvalue_Z");
			state.Add("gxTpr_Evesuspropvalue_N");
			return state ;
		}

		/// <summary>
		/// The cast throws InvalidCastException if source is another GxUserType; all ten backing
		/// fields are copied, state included, and dirty marks are not set.
		/// </summary>
		public override void Copy( GxUserType source )
		{
			SdtEventSuscription_Property sdt;
			sdt = (SdtEventSuscription_Property)(source);
			gxTv_SdtEventSuscription_Property_Evesuspropid = sdt.gxTv_SdtEventSuscription_Property_Evesuspropid ;
			gxTv_SdtEventSuscription_Property_Evesusproptoken = sdt.gxTv_SdtEventSuscription_Property_Evesusproptoken ;
			gxTv_SdtEventSuscription_Property_Evesuspropvalue = sdt.gxTv_SdtEventSuscription_Property_Evesuspropvalue ;
			gxTv_SdtEventSuscription_Property_Mode = sdt.gxTv_SdtEventSuscription_Property_Mode ;
			gxTv_SdtEventSuscription_Property_Modified = sdt.gxTv_SdtEventSuscription_Property_Modified ;
			gxTv_SdtEventSuscription_Property_Initialized = sdt.gxTv_SdtEventSuscription_Property_Initialized ;
			gxTv_SdtEventSuscription_Property_Evesuspropid_Z = sdt.gxTv_SdtEventSuscription_Property_Evesuspropid_Z ;
			gxTv_SdtEventSuscription_Property_Evesusproptoken_Z = sdt.gxTv_SdtEventSuscription_Property_Evesusproptoken_Z ;
			gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z = sdt.gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z ;
			gxTv_SdtEventSuscription_Property_Evesuspropvalue_N = sdt.gxTv_SdtEventSuscription_Property_Evesuspropvalue_N ;
		}

		/// <summary>
		/// The parameterless form always includes the state block.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// The three data fields and the value's null flag are always written; mode, flags and
		/// prior values are added only when includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("EveSusPropId", gxTv_SdtEventSuscription_Property_Evesuspropid, false);

			AddObjectProperty("EveSusPropToken", gxTv_SdtEventSuscription_Property_Evesusproptoken, false);

			AddObjectProperty("EveSusPropValue", gxTv_SdtEventSuscription_Property_Evesuspropvalue, false);

			AddObjectProperty("EveSusPropValue_N", gxTv_SdtEventSuscription_Property_Evesuspropvalue_N, false);
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtEventSuscription_Property_Mode, false);

				AddObjectProperty("Modified", gxTv_SdtEventSuscription_Property_Modified, false);

				AddObjectProperty("Initialized", gxTv_SdtEventSuscription_Property_Initialized, false);

				AddObjectProperty("EveSusPropId_Z", gxTv_SdtEventSuscription_Property_Evesuspropid_Z, false);

				AddObjectProperty("EveSusPropToken_Z", gxTv_SdtEventSuscription_Property_Evesusproptoken_Z, false);

				AddObjectProperty("EveSusPropValue_Z", gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z, false);

				AddObjectProperty("EveSusPropValue_N", gxTv_SdtEventSuscription_Property_Evesuspropvalue_N, false);
			}
			return  ;
		}

		/// <summary>
		/// Only the three data fields are merged, each only when the other instance reports it
		/// dirty; state, prior values and the null flag are left as they are.
		/// </summary>
		public void UpdateDirties( SdtEventSuscription_Property sdt )
		{
			if ( sdt.IsDirty("EveSusPropId") )
			{
				gxTv_SdtEventSuscription_Property_Evesuspropid = sdt.gxTv_SdtEventSuscription_Property_Evesuspropid ;
			}
			if ( sdt.IsDirty("EveSusPropToken") )
			{
				gxTv_SdtEventSuscription_Property_Evesusproptoken = sdt.gxTv_SdtEventSuscription_Property_Evesusproptoken ;
			}
			if ( sdt.IsDirty("EveSusPropValue") )
			{
				gxTv_SdtEventSuscription_Property_Evesuspropvalue = sdt.gxTv_SdtEventSuscription_Property_Evesuspropvalue ;
			}
		}

		[SoapElement(ElementName="EveSusPropId" )]
		[XmlElement(ElementName="EveSusPropId"   )]
		public string gxTpr_Evesuspropid
		{
			get {
				return gxTv_SdtEventSuscription_Property_Evesuspropid ;
			}

			// Assigning marks the row modified and records the field as dirty, even when the new
			// value equals the old one.
			set {
				gxTv_SdtEventSuscription_Property_Evesuspropid = value;
				gxTv_SdtEventSuscription_Property_Modified = 1;
				SetDirty("Evesuspropid");
			}

		}

		[SoapElement(ElementName="EveSusPropToken" )]
		[XmlElement(ElementName="EveSusPropToken"   )]
		public string gxTpr_Evesusproptoken
		{
			get {
				return gxTv_SdtEventSuscription_Property_Evesusproptoken ;
			}

			set {
				gxTv_SdtEventSuscription_Property_Evesusproptoken = value;
				gxTv_SdtEventSuscription_Property_Modified = 1;
				SetDirty("Evesusproptoken");
			}

		}

		[SoapElement(ElementName="EveSusPropValue" )]
		[XmlElement(ElementName="EveSusPropValue"   )]
		public string gxTpr_Evesuspropvalue
		{
			get {
				return gxTv_SdtEventSuscription_Property_Evesuspropvalue ;
			}

			set {
				// The null flag is cleared before the value is stored, so assigning even an empty
				// string marks the value as present.
				gxTv_SdtEventSuscription_Property_Evesuspropvalue_N = 0;
				gxTv_SdtEventSuscription_Property_Evesuspropvalue = value;
				gxTv_SdtEventSuscription_Property_Modified = 1;
				SetDirty("Evesuspropvalue");
			}

		}

		/// <summary>
		/// Empties the value and sets the null flag to 1 without touching Modified or the dirty
		/// marks.
		/// </summary>
		public void gxTv_SdtEventSuscription_Property_Evesuspropvalue_SetNull( )
		{
			gxTv_SdtEventSuscription_Property_Evesuspropvalue_N = 1;
			gxTv_SdtEventSuscription_Property_Evesuspropvalue = "";
		}

		public bool gxTv_SdtEventSuscription_Property_Evesuspropvalue_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtEventSuscription_Property_Mode ;
			}

			// Unlike the data setters, assigning the mode does not set Modified.
			set {
				gxTv_SdtEventSuscription_Property_Mode = value;
				SetDirty("Mode");
			}

		}

		public void gxTv_SdtEventSuscription_Property_Mode_SetNull( )
		{
			gxTv_SdtEventSuscription_Property_Mode = "";
		}

		public bool gxTv_SdtEventSuscription_Property_Mode_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="Modified" )]
		[XmlElement(ElementName="Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtEventSuscription_Property_Modified ;
			}

			// Writes the flag directly, so assigning 0 here clears a modification set by another
			// setter.
			set {
				gxTv_SdtEventSuscription_Property_Modified = value;
				SetDirty("Modified");
			}

		}

		public void gxTv_SdtEventSuscription_Property_Modified_SetNull( )
		{
			gxTv_SdtEventSuscription_Property_Modified = 0;
		}

		public bool gxTv_SdtEventSuscription_Property_Modified_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtEventSuscription_Property_Initialized ;
			}

			// Setting Initialized also sets Modified to 1.
			set {
				gxTv_SdtEventSuscription_Property_Initialized = value;
				gxTv_SdtEventSuscription_Property_Modified = 1;
				SetDirty("Initialized");
			}

		}

		public void gxTv_SdtEventSuscription_Property_Initialized_SetNull( )
		{
			gxTv_SdtEventSuscription_Property_Initialized = 0;
		}

		public bool gxTv_SdtEventSuscription_Property_Initialized_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="EveSusPropId_Z" )]
		[XmlElement(ElementName="EveSusPropId_Z"   )]
		public string gxTpr_Evesuspropid_Z
		{
			get {
				return gxTv_SdtEventSuscription_Property_Evesuspropid_Z ;
			}

			// Assigning a prior value counts as a modification, just as assigning a current value
			// does.
			set {
				gxTv_SdtEventSuscription_Property_Evesuspropid_Z = value;
				gxTv_SdtEventSuscription_Property_Modified = 1;
				SetDirty("Evesuspropid_Z");
			}

		}

		public void gxTv_SdtEventSuscription_Property_Evesuspropid_Z_SetNull( )
		{
			gxTv_SdtEventSuscription_Property_Evesuspropid_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Property_Evesuspropid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="EveSusPropToken_Z" )]
		[XmlElement(ElementName="EveSusPropToken_Z"   )]
		public string gxTpr_Evesusproptoken_Z
		{
			get {
				return gxTv_SdtEventSuscription_Property_Evesusproptoken_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Property_Evesusproptoken_Z = value;
				gxTv_SdtEventSuscription_Property_Modified = 1;
				SetDirty("Evesusproptoken_Z");
			}

		}

		public void gxTv_SdtEventSuscription_Property_Evesusproptoken_Z_SetNull( )
		{
			gxTv_SdtEventSuscription_Property_Evesusproptoken_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Property_Evesusproptoken_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="EveSusPropValue_Z" )]
		[XmlElement(ElementName="EveSusPropValue_Z"   )]
		public string gxTpr_Evesuspropvalue_Z
		{
			get {
				return gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z = value;
				gxTv_SdtEventSuscription_Property_Modified = 1;
				SetDirty("Evesuspropvalue_Z");
			}

		}

		public void gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z_SetNull( )
		{
			gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="EveSusPropValue_N" )]
		[XmlElement(ElementName="EveSusPropValue_N"   )]
		public short gxTpr_Evesuspropvalue_N
		{
			get {
				return gxTv_SdtEventSuscription_Property_Evesuspropvalue_N ;
			}

			set {
				// Assigning the null flag directly does not clear the value string; only SetNull
				// empties it.
				gxTv_SdtEventSuscription_Property_Evesuspropvalue_N = value;
				gxTv_SdtEventSuscription_Property_Modified = 1;
				SetDirty("Evesuspropvalue_N");
			}

		}

		public void gxTv_SdtEventSuscription_Property_Evesuspropvalue_N_SetNull( )
		{
			gxTv_SdtEventSuscription_Property_Evesuspropvalue_N = 0;
		}

		public bool gxTv_SdtEventSuscription_Property_Evesuspropvalue_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Resets every string field to empty; the short flags are not touched and keep their
		/// current values, 0 on a new instance.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtEventSuscription_Property_Evesuspropid = "";
			gxTv_SdtEventSuscription_Property_Evesusproptoken = "";
			gxTv_SdtEventSuscription_Property_Evesuspropvalue = "";
			gxTv_SdtEventSuscription_Property_Mode = "";
			gxTv_SdtEventSuscription_Property_Evesuspropid_Z = "";
			gxTv_SdtEventSuscription_Property_Evesusproptoken_Z = "";
			gxTv_SdtEventSuscription_Property_Evesuspropvalue_Z = "";
		}

		#region Static Members
			static Hashtable mapper;
		#endregion
	}
	/// <summary>
	/// Data-contract view of one property row; the id and token lose trailing spaces on output,
	/// while the value is passed unchanged in both directions.
	/// </summary>
	[DataContract(Name = @"EventSuscription.Property", Namespace = "jalnora.security")]
   public class SdtEventSuscription_Property_RESTInterface : GxGenericCollectionItem<SdtEventSuscription_Property>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtEventSuscription_Property_RESTInterface( ) : base()
      {
      }

      public SdtEventSuscription_Property_RESTInterface( SdtEventSuscription_Property psdt ) : base(psdt)
      {
      }

		[DataMember( Name = "EveSusPropId"   , Order = 0 )]
		[GxSeudo()] 
		public string gxTpr_Evesuspropid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Evesuspropid);
			}
			set {
				sdt.gxTpr_Evesuspropid = value;
			}
		}
		[DataMember( Name = "EveSusPropToken"   , Order = 1 )]
      [GxSeudo()] 
		public string gxTpr_Evesusproptoken
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Evesusproptoken);
			}
			set {
				sdt.gxTpr_Evesusproptoken = value;
			}
		}
		[DataMember( Name = "EveSusPropValue"   , Order = 2 )]
      [GxSeudo()] 
		public string gxTpr_Evesuspropvalue
		{
			get {
				return sdt.gxTpr_Evesuspropvalue;
			}
			set {
				// Writing through the underlying setter resets the row's null flag to 0 and marks
				// it modified.
				sdt.gxTpr_Evesuspropvalue = value;
			}
		}

      public SdtEventSuscription_Property sdt
      {
         get { 
            return (SdtEventSuscription_Property)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Same guard as the parent interface: the deserializer skips constructors, so an empty row
      /// is created before the setters use it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtEventSuscription_Property() ;
         }
      }
   }
	/// <summary>
	/// Each method creates the GXzip reader if none exists yet and then forwards the call; the one
	/// instance lives on across calls, so open, password, listfiles, extract and close all act on
	/// the same reader.
	/// </summary>
	[Serializable]
	public class SdtZIPReader : GxUserType, IGxExternalObject
	{
		public SdtZIPReader( )
		{
		}

		public SdtZIPReader( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region External Reference
		protected GXzip.ZIPReader ZIPReader_externalReference;
		#endregion

		/// <summary>
		/// Same as the other mappers: the static table is created empty and never filled, so every
		/// lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
            }
            return (string)mapper[value]; ;
        }
		public void open( string gxTp_file )
		{
			if(ZIPReader_externalReference == null)
				ZIPReader_externalReference = new GXzip.ZIPReader();

			// The file argument is passed on unchanged; nothing is checked here.
			ZIPReader_externalReference.Open( gxTp_file);
			return;
		}
		public void close( )
		{
			if(ZIPReader_externalReference == null)
				ZIPReader_externalReference = new GXzip.ZIPReader();

			ZIPReader_externalReference.Close();
			return;
		}
		public void password( string gxTp_password )
		{
			if(ZIPReader_externalReference == null)
				ZIPReader_externalReference = new GXzip.ZIPReader();

			ZIPReader_externalReference.Password( gxTp_password);
			return;
		}
		/// <summary>
		/// The string array returned by the reader is converted with
		/// CollectionUtils.ConvertToInternal and attached as the external list of a new collection,
		/// so each call returns a fresh collection.
		/// </summary>
		public GeneXus.Utils.GxSimpleCollection<String> listfiles( )
		{
			if(ZIPReader_externalReference == null)
				ZIPReader_externalReference = new GXzip.ZIPReader();

			GeneXus.Utils.GxSimpleCollection<String> gxTp_return = new GeneXus.Utils.GxSimpleCollection<String>();
			string[] external_return;
			external_return = ZIPReader_externalReference.ListFiles();
			gxTp_return.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal(typeof( String[]), external_return) ;
			return gxTp_return ;
		}
		public void extract( string gxTp_fileName ,
		                     string gxTp_path )
		{
			if(ZIPReader_externalReference == null)
				ZIPReader_externalReference = new GXzip.ZIPReader();

			ZIPReader_externalReference.Extract( gxTp_fileName,  gxTp_path);
			return;
		}
		public void extractall( string gxTp_path )
		{
			if(ZIPReader_externalReference == null)
				ZIPReader_externalReference = new GXzip.ZIPReader();

			ZIPReader_externalReference.ExtractAll( gxTp_path);
			return;
		}
		/// <summary>
		/// The text comes straight from the current reader; if none existed, a new one is created
		/// first and asked for its description.
		/// </summary>
		public string errordescription( )
		{
			if(ZIPReader_externalReference == null)
				ZIPReader_externalReference = new GXzip.ZIPReader();

			string gxTp_return = "";
			gxTp_return = ZIPReader_externalReference.ErrorDescription();
			return gxTp_return ;
		}

		/// <summary>
		/// The getter creates the reader on demand; the setter's cast throws for any object that is
		/// not a GXzip.ZIPReader, and assigning null makes the next call build a new one.
		/// </summary>
		public Object ExternalInstance
		{
			get{
				if(ZIPReader_externalReference == null)
				{
					ZIPReader_externalReference = new GXzip.ZIPReader();
				}
				return ZIPReader_externalReference;
			}
			set{
				ZIPReader_externalReference = (GXzip.ZIPReader)(value);
			}
		}

		public void initialize( )
		{
		}

		#region Static Members
			static Hashtable mapper;
		#endregion
	}
	/// <summary>
	/// Wraps one GXzip writer in the same way, creating it on first use and forwarding password,
	/// compression, the add calls, save and close to that same instance.
	/// </summary>
	[Serializable]
	public class SdtZIPWriter : GxUserType, IGxExternalObject
	{
		public SdtZIPWriter( )
		{
		}

		public SdtZIPWriter( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region External Reference
		protected GXzip.ZIPWriter ZIPWriter_externalReference;
		#endregion

		public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
            }
            return (string)mapper[value]; ;
        }
		public void open( string gxTp_file )
		{
			if(ZIPWriter_externalReference == null)
				ZIPWriter_externalReference = new GXzip.ZIPWriter();

			ZIPWriter_externalReference.Open( gxTp_file);
			return;
		}
		public void close( )
		{
			if(ZIPWriter_externalReference == null)
				ZIPWriter_externalReference = new GXzip.ZIPWriter();

			ZIPWriter_externalReference.Close();
			return;
		}
		public void password( string gxTp_password )
		{
			if(ZIPWriter_externalReference == null)
				ZIPWriter_externalReference = new GXzip.ZIPWriter();

			ZIPWriter_externalReference.Password( gxTp_password);
			return;
		}
		/// <summary>
		/// The level is forwarded as given; its range is neither checked nor clamped here.
		/// </summary>
		public void compression( int gxTp_value )
		{
			if(ZIPWriter_externalReference == null)
				ZIPWriter_externalReference = new GXzip.ZIPWriter();

			ZIPWriter_externalReference.Compression( gxTp_value);
			return;
		}
		public void addfile( string gxTp_file )
		{
			if(ZIPWriter_externalReference == null)
				ZIPWriter_externalReference = new GXzip.ZIPWriter();

			ZIPWriter_externalReference.AddFile( gxTp_file);
			return;
		}
		/// <summary>
		/// Pattern, directory and recursion flag are passed through unchanged to the writer's
		/// AddFiles.
		/// </summary>
		public void addfiles( string gxTp_pattern ,
		                      string gxTp_directory ,
		                      bool gxTp_recursive )
		{
			if(ZIPWriter_externalReference == null)
				ZIPWriter_externalReference = new GXzip.ZIPWriter();

			ZIPWriter_externalReference.AddFiles( gxTp_pattern,  gxTp_directory,  gxTp_recursive);
			return;
		}
		public void adddirectory( string gxTp_directory )
		{
			if(ZIPWriter_externalReference == null)
				ZIPWriter_externalReference = new GXzip.ZIPWriter();

			ZIPWriter_externalReference.AddDirectory( gxTp_directory);
			return;
		}
		public void adddirectorycontent( string gxTp_directory )
		{
			if(ZIPWriter_externalReference == null)
				ZIPWriter_externalReference = new GXzip.ZIPWriter();

			ZIPWriter_externalReference.AddDirectoryContent( gxTp_directory);
			return;
		}
		/// <summary>
		/// Forwards to the writer held since the earlier calls; if none was created yet, a new,
		/// empty writer is made and asked to save.
		/// </summary>
		public void save( )
		{
			if(ZIPWriter_externalReference == null)
				ZIPWriter_externalReference = new GXzip.ZIPWriter();

			ZIPWriter_externalReference.Save();
			return;
		}
		public string errordescription( )
		{
			if(ZIPWriter_externalReference == null)
				ZIPWriter_externalReference = new GXzip.ZIPWriter();

			string gxTp_return = "";
			gxTp_return = ZIPWriter_externalReference.ErrorDescription();
			return gxTp_return ;
		}

		/// <summary>
		/// As with the reader, the getter creates the writer on demand and the setter's cast throws
		/// for any other object type.
		/// </summary>
		public Object ExternalInstance
		{
			get{
				if(ZIPWriter_externalReference == null)
				{
					ZIPWriter_externalReference = new GXzip.ZIPWriter();
				}
				return ZIPWriter_externalReference;
			}
			set{
				ZIPWriter_externalReference = (GXzip.ZIPWriter)(value);
			}
		}

		public void initialize( )
		{
		}
		#region Static Members
			static Hashtable mapper;
		#endregion
	}
}
