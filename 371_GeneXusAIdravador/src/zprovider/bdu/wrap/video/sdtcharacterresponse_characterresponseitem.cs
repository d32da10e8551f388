/*
 * Holds one character-response item: an image string, an optional collection of word items and a
 * decimal timestamp, each read and written through properties carrying matching XML and SOAP
 * element names. Setters on the main properties call SetDirty with the property name. ToJSON
 * builds the JSON form from the same properties. The word collection is created only on first read
 * or on assignment, and "words" appears in JSON only once that has happened.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.video
{
   [XmlType(TypeName =  "CharacterResponseItem" , Namespace =  "DravaDor" )]
   [Serializable]
   [XmlRoot(ElementName="CharacterResponseItem")]
   [XmlSerializerFormat]
    public class SdtCharacterResponse_CharacterResponseItem : GxUserType
    {
       /// <summary>
       /// Serializers use this constructor. It sets Image to empty but does not call initialize, so
       /// the Words null flag stays at its default of false instead of true.
       /// </summary>
       public SdtCharacterResponse_CharacterResponseItem( )
       {
          /* Constructor for serialization */
          gxTv_SdtCharacterResponse_CharacterResponseItem_Image = "";

       }

       /// <summary>
       /// The stored context is later passed to the Words collection when the getter creates it.
       /// initialize then sets Image to empty and marks Words as null.
       /// </summary>
       public SdtCharacterResponse_CharacterResponseItem(IGxContext context)
       {
          this.context = context;	
          initialize();
       }

       static GXTypeInfo _typeProps ;
       /// <summary>
       /// The shared table starts empty, and nothing in this class adds to it, so any key finds no
       /// entry and the cast returns a null string.
       /// </summary>
       public override String JsonMap( string value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
          }
          return (string)(mapper[value]) ;
       }

       public override void ToJSON( )
       {
         ToJSON( true) ;
         return  ;
       }

       /// <summary>
       /// includeState is never read, so both overloads write the same output. "image" and
       /// "timestamp" are always added. "words" is added only when the collection field is
       /// non-null, which means a read of gxTpr_Words alone is enough to produce an empty "words"
       /// entry.
       /// </summary>
       public override void ToJSON(bool includeState)
       {
             AddObjectProperty("image", gxTpr_Image, false);
             if ( gxTv_SdtCharacterResponse_CharacterResponseItem_Words != null) 
             {
                AddObjectProperty("words", gxTv_SdtCharacterResponse_CharacterResponseItem_Words, false);
             }
             AddObjectProperty("timestamp", gxTpr_Timestamp, false);
         return  ;
       }


    [SoapElement(ElementName="image" )]
    [XmlElement(ElementName="image"  )]
    public string gxTpr_Image
    {
       get {
          return gxTv_SdtCharacterResponse_CharacterResponseItem_Image ;
       }

       set {
          gxTv_SdtCharacterResponse_CharacterResponseItem_Image = value;
          SetDirty("Image");
       }

    }

    [SoapElement(ElementName="words" )]
    [XmlArray(ElementName="words"  )]
    [XmlArrayItem(ElementName="wordsItem" , IsNullable=false )]
    public GXBaseCollection<SdtCharacterResponse_CharacterResponseItem_wordsItem> gxTpr_Words
    {
       // The first read creates an empty collection, and every read calls SetDirty("Words"). Once
       // this getter has run, Words_IsNull returns false.
       get {
          if ( gxTv_SdtCharacterResponse_CharacterResponseItem_Words == null )
          {
             gxTv_SdtCharacterResponse_CharacterResponseItem_Words = new GXBaseCollection<SdtCharacterResponse_CharacterResponseItem_wordsItem>(context, "CharacterResponse.CharacterResponseItem.wordsItem", "");
          }
          SetDirty("Words");
          return gxTv_SdtCharacterResponse_CharacterResponseItem_Words ;
       }

       set {
          gxTv_SdtCharacterResponse_CharacterResponseItem_Words_N = false;
          gxTv_SdtCharacterResponse_CharacterResponseItem_Words = value;
          SetDirty("Words");
       }

    }

    /// <summary>
    /// The _N flag and the field are cleared together here. Words_IsNull, however, checks only the
    /// field, not the flag.
    /// </summary>
    public void gxTv_SdtCharacterResponse_CharacterResponseItem_Words_SetNull()
    {
       gxTv_SdtCharacterResponse_CharacterResponseItem_Words_N = true;
       gxTv_SdtCharacterResponse_CharacterResponseItem_Words = null;
    }

    public bool gxTv_SdtCharacterResponse_CharacterResponseItem_Words_IsNull()
    {
       return (gxTv_SdtCharacterResponse_CharacterResponseItem_Words == null) ;
    }
    /// <summary>
    /// An empty collection returns false the same way null does: only Count &gt; 0 returns true.
    /// </summary>
    public bool ShouldSerializegxTpr_Words_GxSimpleCollection_Json()
    {
       return gxTv_SdtCharacterResponse_CharacterResponseItem_Words != null && gxTv_SdtCharacterResponse_CharacterResponseItem_Words.Count > 0 ;
    }

    /// <summary>
    /// This string mirror of Timestamp is what XML and SOAP serialize. The getter formats with the
    /// invariant culture, so 3.25m becomes "3.25" even under a comma-decimal locale. Unlike
    /// gxTpr_Timestamp, its setter parses with NumberUtil.Val and does not call SetDirty.
    /// </summary>
    [XmlElement(ElementName="timestamp"  )]
    [SoapElement(ElementName="timestamp" )]
    public  string gxTpr_Timestamp_double
    {
       get {
          return Convert.ToString(gxTv_SdtCharacterResponse_CharacterResponseItem_Timestamp, System.Globalization.CultureInfo.InvariantCulture);
       }
       set {
          gxTv_SdtCharacterResponse_CharacterResponseItem_Timestamp = NumberUtil.Val( value);
       }

    }
    [XmlIgnore]
    [SoapIgnore]
    public  decimal gxTpr_Timestamp
    {
       get {
          return gxTv_SdtCharacterResponse_CharacterResponseItem_Timestamp ;
       }

       set {
          gxTv_SdtCharacterResponse_CharacterResponseItem_Timestamp = value;
          SetDirty("Timestamp");
       }

    }

    public override bool ShouldSerializeSdtJson()
    {
       return true;		   
    }
    #region Ignore
    [SoapIgnore]
    [XmlIgnore]
    protected override GXTypeInfo TypeInfo
    {
       get { return _typeProps; }
       set { _typeProps = value; }
    }

		#pragma warning disable 169
		#pragma warning restore 169

    public void initialize( )
    {
       gxTv_SdtCharacterResponse_CharacterResponseItem_Image = "";
       gxTv_SdtCharacterResponse_CharacterResponseItem_Words_N = true;
       return  ;
    }

    #endregion

    #region Declaration
    [SoapIgnore]
    [XmlIgnore]
    private static Hashtable mapper;

    protected string gxTv_SdtCharacterResponse_CharacterResponseItem_Image ;
    /// <summary>
    /// Set to true by initialize and by SetNull, and to false only by the Words setter.
    /// </summary>
    protected bool gxTv_SdtCharacterResponse_CharacterResponseItem_Words_N ;
    protected decimal gxTv_SdtCharacterResponse_CharacterResponseItem_Timestamp ;
    protected GXBaseCollection<SdtCharacterResponse_CharacterResponseItem_wordsItem> gxTv_SdtCharacterResponse_CharacterResponseItem_Words=null ;
    #endregion
    }
}
