/*
 * Holds one item of a LexAnalysisResponse list: a byte offset and a byte length as decimals, the
 * strings uri, pos, ne, item and formal, and an optional list of basic words. The same three-way
 * layout is used as elsewhere: ToJSON for JSON, attribute-marked gxTpr_ properties for XML and
 * SOAP, and SdtLexAnalysisResponse_itemsItem_RESTInterface for DataContract REST, which only
 * forwards to the wrapped object. The basic_words list has two accessors over one backing field.
 * The XML accessor allocates silently, while the accessor for code and REST also clears the null
 * flag and calls SetDirty. A null word list is left out of JSON, and a null or empty one is left
 * out of REST output.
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
   [XmlType(TypeName =  "LexAnalysisResponse.itemsItem" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "LexAnalysisResponse.itemsItem")]
   public class SdtLexAnalysisResponse_itemsItem : GxUserType
   {
      /// <summary>
      /// Name map for JsonMap, created empty on the first call; nothing here adds entries, so every
      /// lookup returns null.
      /// </summary>
      private static Hashtable mapper;
#region Extended Api
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
#endregion

      /// <summary>
      /// Sets every string field to empty but does not call initialize, so Basic_words_N stays
      /// false here, while the context constructor sets it true.
      /// </summary>
      public SdtLexAnalysisResponse_itemsItem( )
      {
         gxTv_SdtLexAnalysisResponse_itemsItem_Uri = "";
         gxTv_SdtLexAnalysisResponse_itemsItem_Pos = "";
         gxTv_SdtLexAnalysisResponse_itemsItem_Ne = "";
         gxTv_SdtLexAnalysisResponse_itemsItem_Item = "";
         gxTv_SdtLexAnalysisResponse_itemsItem_Formal = "";
      }

      public SdtLexAnalysisResponse_itemsItem( IGxContext context )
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
      /// Writes fields in a fixed sequence with basic_words between item and byte_length. The list
      /// is skipped only when its field is null, so an allocated empty list is still written.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("byte_offset", gxTpr_Byte_offset, false);

         AddObjectProperty("uri", gxTpr_Uri, false);

         AddObjectProperty("pos", gxTpr_Pos, false);

         AddObjectProperty("ne", gxTpr_Ne, false);

         AddObjectProperty("item", gxTpr_Item, false);

         if (gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words != null)
         {
            AddObjectProperty("basic_words", gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words, false);
         }
         AddObjectProperty("byte_length", gxTpr_Byte_length, false);

         AddObjectProperty("formal", gxTpr_Formal, false);
         return;
      }

      /// <summary>
      /// XML and SOAP string view of the offset. Invariant formatting writes 12 as "12", and the
      /// setter parses through NumberUtil.Val and skips SetDirty.
      /// </summary>
      [SoapElement(ElementName="byte_offset")]
      [XmlElement(ElementName="byte_offset")]
      public string gxTpr_Byte_offset_double
      {
         get {
            return  Convert.ToString(gxTv_SdtLexAnalysisResponse_itemsItem_Byte_offset, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtLexAnalysisResponse_itemsItem_Byte_offset= NumberUtil.Val( value);

         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Byte_offset
      {
         get {
            return gxTv_SdtLexAnalysisResponse_itemsItem_Byte_offset ;
         }
         set {
            gxTv_SdtLexAnalysisResponse_itemsItem_Byte_offset = value;
            SetDirty("Byte_offset");
         }
      }

      [SoapElement(ElementName="uri")]
      [XmlElement(ElementName="uri")]
      public string gxTpr_Uri
      {
         get {
            return gxTv_SdtLexAnalysisResponse_itemsItem_Uri ;
         }
         set {
            gxTv_SdtLexAnalysisResponse_itemsItem_Uri = value;
            SetDirty("Uri");
         }
      }

      [SoapElement(ElementName="pos")]
      [XmlElement(ElementName="pos")]
      public string gxTpr_Pos
      {
         get {
            return gxTv_SdtLexAnalysisResponse_itemsItem_Pos ;
         }
         set {
            gxTv_SdtLexAnalysisResponse_itemsItem_Pos = value;
            SetDirty("Pos");
         }
      }

      [SoapElement(ElementName="ne")]
      [XmlElement(ElementName="ne")]
      public string gxTpr_Ne
      {
         get {
            return gxTv_SdtLexAnalysisResponse_itemsItem_Ne ;
         }
         set {
            gxTv_SdtLexAnalysisResponse_itemsItem_Ne = value;
            SetDirty("Ne");
         }
      }

      [SoapElement(ElementName="item")]
      [XmlElement(ElementName="item")]
      public string gxTpr_Item
      {
         get {
            return gxTv_SdtLexAnalysisResponse_itemsItem_Item ;
         }
         set {
            gxTv_SdtLexAnalysisResponse_itemsItem_Item = value;
            SetDirty("Item");
         }
      }

		/// <summary>
		/// XML and SOAP accessor for the word list. The getter allocates an empty list on first
		/// read so serialization never sees null. Neither getter nor setter calls SetDirty, and
		/// only the setter clears the null flag.
		/// </summary>
		[XmlArray(ElementName="basic_words"), XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
		[SoapElement(ElementName="basic_words")]
		public GxSimpleCollection<string> gxTpr_Basic_words_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words == null )
				{
					gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words = new GxSimpleCollection<string>();
				}
				return gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words;
			}
			set {
				gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words_N = false;
				gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words = value;
			}
		}
		
		/// <summary>
		/// Accessor for code and the REST wrapper. Any read allocates the list if it is missing,
		/// clears the null flag and calls SetDirty, so merely inspecting the list marks it changed.
		/// Assigning null clears the flag but leaves the field null.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Basic_words
		{
			get { 
				if ( gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words == null )
				{
					gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words = new GxSimpleCollection<string>();
				}
				gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words_N = false;
				 SetDirty("Basic_words");
				return gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words ;
			}
			set {
				gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words_N = false;
				gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words = value;
				SetDirty("Basic_words");
			}
		}

		/// <summary>
		/// Drops the list and raises the null flag; the next read through either accessor allocates
		/// a fresh empty list.
		/// </summary>
		public void gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words_SetNull()
		{
			gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words_N = true;
			gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words = null;
		}

		/// <summary>
		/// Tests only the reference; the Basic_words_N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words_IsNull()
		{
			return gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words == null;
		}

		/// <summary>
		/// Requires a non-null list with at least one word; the REST getter relies on it to emit
		/// nothing for empty lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Basic_words_GxSimpleCollection_Json()
		{
			return  (gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words != null) && (gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words.Count > 0)  ;
		}
      /// <summary>
      /// Same string pattern as byte_offset: invariant formatting out, NumberUtil.Val in, no
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="byte_length")]
      [XmlElement(ElementName="byte_length")]
      public string gxTpr_Byte_length_double
      {
         get {
            return  Convert.ToString(gxTv_SdtLexAnalysisResponse_itemsItem_Byte_length, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtLexAnalysisResponse_itemsItem_Byte_length= NumberUtil.Val( value);

         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Byte_length
      {
         get {
            return gxTv_SdtLexAnalysisResponse_itemsItem_Byte_length ;
         }
         set {
            gxTv_SdtLexAnalysisResponse_itemsItem_Byte_length = value;
            SetDirty("Byte_length");
         }
      }

      [SoapElement(ElementName="formal")]
      [XmlElement(ElementName="formal")]
      public string gxTpr_Formal
      {
         get {
            return gxTv_SdtLexAnalysisResponse_itemsItem_Formal ;
         }
         set {
            gxTv_SdtLexAnalysisResponse_itemsItem_Formal = value;
            SetDirty("Formal");
         }
      }

      public override Boolean ShouldSerializeSdtJson()
      {
         return true ;
      }
      #region Static TypeInfo Holder
      /// <summary>
      /// Backed by a static field, so every instance of this item type shares the same metadata.
      /// </summary>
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
      /// Runs only from the context constructor. Besides emptying the strings, it raises the
      /// basic_words null flag, which the parameterless constructor leaves false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtLexAnalysisResponse_itemsItem_Uri = "";
         gxTv_SdtLexAnalysisResponse_itemsItem_Pos = "";
         gxTv_SdtLexAnalysisResponse_itemsItem_Ne = "";
         gxTv_SdtLexAnalysisResponse_itemsItem_Item = "";
         gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words_N = true;
         gxTv_SdtLexAnalysisResponse_itemsItem_Formal = "";
         return  ;
      }

      protected decimal gxTv_SdtLexAnalysisResponse_itemsItem_Byte_offset ;
      protected string gxTv_SdtLexAnalysisResponse_itemsItem_Uri ;
      protected string gxTv_SdtLexAnalysisResponse_itemsItem_Pos ;
      protected string gxTv_SdtLexAnalysisResponse_itemsItem_Ne ;
      protected string gxTv_SdtLexAnalysisResponse_itemsItem_Item ;
      /// <summary>
      /// Null flag for Basic_words. Initialize and SetNull raise it, and both setters and any read
      /// through gxTpr_Basic_words clear it.
      /// </summary>
      protected bool gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words_N;
      protected GxSimpleCollection<string> gxTv_SdtLexAnalysisResponse_itemsItem_Basic_words=null ;
      protected decimal gxTv_SdtLexAnalysisResponse_itemsItem_Byte_length ;
      protected string gxTv_SdtLexAnalysisResponse_itemsItem_Formal ;
   }

   /// <summary>
   /// REST view of the item, serialized by DataContract with members ordered by their Order values
   /// 0 through 7. It keeps no state and forwards every member to the wrapped sdt.
   /// </summary>
   [DataContract(Name = @"LexAnalysisResponse.itemsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtLexAnalysisResponse_itemsItem_RESTInterface : GxGenericCollectionItem<SdtLexAnalysisResponse_itemsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtLexAnalysisResponse_itemsItem_RESTInterface( ) : base()
      {	
      }

      public SdtLexAnalysisResponse_itemsItem_RESTInterface( SdtLexAnalysisResponse_itemsItem psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "byte_offset", Order = 0)]
      public  string gxTpr_Byte_offset
      {
         get { 
   	        // Str uses 10 positions and 5 decimals and LTrim removes the padding, so an offset of
   	        // 7 becomes "7.00000". The setter reads '.' as the decimal separator regardless of
   	        // culture.
   	        return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Byte_offset, 10, 5));
         }
         set { 
   	        sdt.gxTpr_Byte_offset = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "uri", Order = 1)]
      public  string gxTpr_Uri
      {
         get { 
   	        return sdt.gxTpr_Uri;

         }
         set { 
			sdt.gxTpr_Uri = value;
         }
      }

      [DataMember( Name = "pos", Order = 2)]
      public  string gxTpr_Pos
      {
         get { 
   	        return sdt.gxTpr_Pos;

         }
         set { 
			sdt.gxTpr_Pos = value;
         }
      }

      [DataMember( Name = "ne", Order = 3)]
      public  string gxTpr_Ne
      {
         get { 
   	        return sdt.gxTpr_Ne;

         }
         set { 
			sdt.gxTpr_Ne = value;
         }
      }

      [DataMember( Name = "item", Order = 4)]
      public  string gxTpr_Item
      {
         get { 
   	        return sdt.gxTpr_Item;

         }
         set { 
			sdt.gxTpr_Item = value;
         }
      }

		[DataMember( Name = "basic_words" , Order = 5, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Basic_words
		{
			get { 
				// Returns the SDT's own list, not a copy, when it holds at least one word, so
				// changes made through it reach the wrapped object, and this read also calls
				// SetDirty. An empty list becomes null, which EmitDefaultValue false omits. The
				// setter hands the incoming reference straight to the SDT.
				if(sdt.ShouldSerializegxTpr_Basic_words_GxSimpleCollection_Json())
					return sdt.gxTpr_Basic_words;
	        return null;
			}
			set { 
				sdt.gxTpr_Basic_words = value;
			}
		}

      [DataMember( Name = "byte_length", Order = 6)]
      public  string gxTpr_Byte_length
      {
         get { 
   	        // Formatted like byte_offset: 10 positions and 5 decimals with the left padding
   	        // trimmed, and parsed with '.' as the separator.
   	        return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Byte_length, 10, 5));
         }
         set { 
   	        sdt.gxTpr_Byte_length = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "formal", Order = 7)]
      public  string gxTpr_Formal
      {
         get { 
   	        return sdt.gxTpr_Formal;

         }
         set { 
			sdt.gxTpr_Formal = value;
         }
      }

      /// <summary>
      /// Typed view of the base class's Sdt object, which every REST member above reads and writes.
      /// </summary>
      public SdtLexAnalysisResponse_itemsItem sdt
      {
         get { 
   	        return (SdtLexAnalysisResponse_itemsItem)Sdt;
         }
         set { 
   	        Sdt = value;
         }
      }
      
      /// <summary>
      /// DataContract deserialization skips constructors, so the wrapped item is created here
      /// before member setters use sdt. The parameterless constructor is used, so no context is
      /// attached and Basic_words_N starts false.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtLexAnalysisResponse_itemsItem() ;
         }
      }
      #endregion
   }
}
