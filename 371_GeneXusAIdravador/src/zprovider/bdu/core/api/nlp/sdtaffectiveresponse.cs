/*
 * Holds a response record made of a log id, an error code, an error message, a text and an
 * optional list of scored items. The record is exposed to three serializers: JSON through the
 * ToJSON override, XML and SOAP through the attribute-marked gxTpr_ properties, and DataContract
 * REST through the SdtAffectiveResponse_RESTInterface wrapper. The wrapper keeps no fields of its
 * own, and every REST member reads or writes the wrapped SdtAffectiveResponse, converting numbers
 * to and from strings on the way. The typed setters call SetDirty with the property name, while
 * the string-typed XML setter for log_id writes its field directly. The items list stays null
 * until it is first read or assigned, and JSON and REST output leave it out when it is absent.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.bdu.core.api.nlp {
   [Serializable]
   [XmlSerializerFormat]
   [XmlType(TypeName =  "AffectiveResponse" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "AffectiveResponse")]
   public class SdtAffectiveResponse : GxUserType
   {
      /// <summary>
      /// Name map used by JsonMap. It is created empty on the first call and nothing in this class
      /// adds entries, so every lookup returns null.
      /// </summary>
      private static Hashtable mapper;
#region Extended Api
      /// <summary>
      /// Type metadata behind the TypeInfo override; because the field is static, all instances
      /// share it.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
#endregion

      /// <summary>
      /// Sets both strings to empty but does not run initialize, so the items null flag stays false
      /// here and the numeric fields keep their default 0.
      /// </summary>
      public SdtAffectiveResponse( )
      {
         gxTv_SdtAffectiveResponse_Error_msg = "";
         gxTv_SdtAffectiveResponse_Text = "";
      }

      public SdtAffectiveResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

#region Marshaling Api
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }
#endregion
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes the four scalar fields unconditionally. Items is added only when its backing field
      /// is non-null, so an allocated but empty list is still written, whereas the REST path needs
      /// at least one element.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("log_id", gxTpr_Log_id, false);

         AddObjectProperty("error_code", gxTpr_Error_code, false);

         AddObjectProperty("error_msg", gxTpr_Error_msg, false);

         AddObjectProperty("text", gxTpr_Text, false);

         if (gxTv_SdtAffectiveResponse_Items != null)
         {
            AddObjectProperty("items", gxTv_SdtAffectiveResponse_Items, false);
         }
         return;
      }

      /// <summary>
      /// String view of Log_id for XML and SOAP. The getter formats with the invariant culture so
      /// the separator is '.', and the setter parses through NumberUtil.Val and stores the value
      /// without calling SetDirty, unlike the decimal property below.
      /// </summary>
      [SoapElement(ElementName="log_id")]
      [XmlElement(ElementName="log_id")]
      public string gxTpr_Log_id_double
      {
         get {
            return  Convert.ToString(gxTv_SdtAffectiveResponse_Log_id, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtAffectiveResponse_Log_id= NumberUtil.Val( value);

         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Log_id
      {
         get {
            return gxTv_SdtAffectiveResponse_Log_id ;
         }
         set {
            gxTv_SdtAffectiveResponse_Log_id = value;
            SetDirty("Log_id");
         }
      }

      [SoapElement(ElementName="error_code")]
      [XmlElement(ElementName="error_code")]
      public long gxTpr_Error_code
      {
         get {
            return gxTv_SdtAffectiveResponse_Error_code ;
         }
         set {
            gxTv_SdtAffectiveResponse_Error_code = value;
            SetDirty("Error_code");
         }
      }

      [SoapElement(ElementName="error_msg")]
      [XmlElement(ElementName="error_msg")]
      public string gxTpr_Error_msg
      {
         get {
            return gxTv_SdtAffectiveResponse_Error_msg ;
         }
         set {
            gxTv_SdtAffectiveResponse_Error_msg = value;
            SetDirty("Error_msg");
         }
      }

      [SoapElement(ElementName="text")]
      [XmlElement(ElementName="text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtAffectiveResponse_Text ;
         }
         set {
            gxTv_SdtAffectiveResponse_Text = value;
            SetDirty("Text");
         }
      }

		[SoapElement(ElementName="items" )]
		[XmlArray(ElementName="items"  ), XmlArrayItemAttribute(ElementName="itemsItem", IsNullable=false )]
		public GXBaseCollection<SdtAffectiveResponse_itemsItem> gxTpr_Items
		{
			get {
				// A read allocates an empty collection bound to this object's context and item
				// type name, so callers never receive null. SetDirty runs on every read even when
				// nothing changes, and the null flag is left as it was.
				if ( gxTv_SdtAffectiveResponse_Items == null )
				{
					gxTv_SdtAffectiveResponse_Items = new GXBaseCollection<SdtAffectiveResponse_itemsItem>( context, "AffectiveResponse.itemsItem", "");
				}
				SetDirty("Items");
				return gxTv_SdtAffectiveResponse_Items;
			}
			set {
				gxTv_SdtAffectiveResponse_Items_N = false;
				gxTv_SdtAffectiveResponse_Items = value;
				SetDirty("Items");
			}
		}
		/// <summary>
		/// Drops the collection and raises the null flag; IsNull below tests only the reference,
		/// not the flag.
		/// </summary>
		public void gxTv_SdtAffectiveResponse_Items_SetNull()
		{
			gxTv_SdtAffectiveResponse_Items_N = true;
			gxTv_SdtAffectiveResponse_Items = null;
		}

		public bool gxTv_SdtAffectiveResponse_Items_IsNull()
		{
			return gxTv_SdtAffectiveResponse_Items == null;
		}

		/// <summary>
		/// True only for a non-null collection holding at least one element; the REST getter relies
		/// on it to return null for empty lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json()
		{
			return  (gxTv_SdtAffectiveResponse_Items != null) && (gxTv_SdtAffectiveResponse_Items.Count > 0)  ;
		}
      public override Boolean ShouldSerializeSdtJson()
      {
         return true ;
      }
      #region Static TypeInfo Holder
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value;
         }
      }
      #endregion
      /// <summary>
      /// Runs only from the context constructor. Besides emptying the strings, it marks items as
      /// null until a setter clears the flag.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAffectiveResponse_Error_msg = "";
         gxTv_SdtAffectiveResponse_Text = "";
         gxTv_SdtAffectiveResponse_Items_N = true;
         return  ;
      }

      protected decimal gxTv_SdtAffectiveResponse_Log_id ;
      protected long gxTv_SdtAffectiveResponse_Error_code ;
      protected string gxTv_SdtAffectiveResponse_Error_msg ;
      protected string gxTv_SdtAffectiveResponse_Text ;
      protected bool gxTv_SdtAffectiveResponse_Items_N;
      protected GXBaseCollection<SdtAffectiveResponse_itemsItem> gxTv_SdtAffectiveResponse_Items=null ;
   }

   /// <summary>
   /// DataContract view of SdtAffectiveResponse for REST that forwards every member to the wrapped
   /// sdt. Implementing IRequiresSessionState gives the ASP.NET request access to session state.
   /// </summary>
   [DataContract(Name = @"AffectiveResponse", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAffectiveResponse_RESTInterface : GxGenericCollectionItem<SdtAffectiveResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAffectiveResponse_RESTInterface( ) : base()
      {	
      }

      public SdtAffectiveResponse_RESTInterface( SdtAffectiveResponse psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "log_id", Order = 0)]
      public  string gxTpr_Log_id
      {
         get { 
   	        // Str formats with 10 positions and 5 decimals and LTrim removes the left padding, so
   	        // a log id of 12.5 becomes "12.50000". The setter parses with '.' as the decimal
   	        // separator whatever the culture.
   	        return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Log_id, 10, 5));
         }
         set { 
   	        sdt.gxTpr_Log_id = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "error_code", Order = 1)]
      public  string gxTpr_Error_code
      {
         get { 
   	        // The value is widened to decimal for Str with 0 decimals, so 404 yields "404". On
   	        // input the parsed decimal is cast to long, which truncates: "404.9" stores 404, and a
   	        // value outside the long range throws OverflowException.
   	        return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Error_code), 10, 0));
         }
         set { 
   	        sdt.gxTpr_Error_code = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "error_msg", Order = 2)]
      public  string gxTpr_Error_msg
      {
         get { 
   	        return sdt.gxTpr_Error_msg;

         }
         set { 
			sdt.gxTpr_Error_msg = value;
         }
      }

      [DataMember( Name = "text", Order = 3)]
      public  string gxTpr_Text
      {
         get { 
   	        return sdt.gxTpr_Text;

         }
         set { 
			sdt.gxTpr_Text = value;
         }
      }

		[DataMember( Name = "items" , Order = 4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAffectiveResponse_itemsItem_RESTInterface> gxTpr_Items
		{
			get { 
				// Returns a new REST wrapper over the SDT's items only when at least one exists.
				// Otherwise it returns null, and EmitDefaultValue false drops the member. The
				// setter loads the incoming elements into sdt.gxTpr_Items, which allocates that
				// list if needed.
				if(sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAffectiveResponse_itemsItem_RESTInterface>(sdt.gxTpr_Items);
	        return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}

      public SdtAffectiveResponse sdt
      {
         get { 
   	        return (SdtAffectiveResponse)Sdt;
         }
         set { 
   	        Sdt = value;
         }
      }
      
      /// <summary>
      /// DataContract deserialization does not run constructors, so the wrapped object is created
      /// here before any member setter dereferences sdt. The parameterless constructor is used, so
      /// no context is attached and initialize does not run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAffectiveResponse() ;
         }
      }
      #endregion
   }
}
