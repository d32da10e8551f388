/*
 * A serializable chatbot response record holds one Context object, three item collections
 * (CustomContext, Intents, GXResponse) and the GXOutput string. It is used for XML, SOAP and JSON.
 * The object and collection getters create their value on first read, so callers can fill them
 * without a null check, and every getter and setter calls SetDirty with the member name. Each
 * object and collection member has a companion _N null flag that setters and the SetNull methods
 * keep. ToJSON and the ShouldSerialize methods read the fields directly, so serializing never
 * creates empty members.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Programs;
namespace GeneXus.Programs.chatbot.message
{
   /// <summary>
   /// The XML attributes fix the element and type name as AnalyzeResponse in the "Chatbot"
   /// namespace, whatever the C# class is called.
   /// </summary>
   [XmlRoot(ElementName="AnalyzeResponse")]
   [XmlType(TypeName="AnalyzeResponse" , Namespace="Chatbot" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtAnalyzeResponse : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It sets only GXOutput: the context stays null and
      /// initialize is not run, so all null flags keep their default of false.
      /// </summary>
      public SdtAnalyzeResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnalyzeResponse_Gxoutput = "";
      }

      /// <summary>
      /// With this constructor, lazily created members share the given context. initialize then
      /// marks every object and collection member as null.
      /// </summary>
      public SdtAnalyzeResponse(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// The table is static, so every instance shares it. It is created on the first JsonMap call,
      /// and any key that is not in it yields null.
      /// </summary>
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

      /// <summary>
      /// Only non-null members become JSON properties, and GXOutput is always written. An untouched
      /// response therefore serializes to just {"GXOutput": ""}. The includeState argument is not
      /// read here.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtAnalyzeResponse_Context != null )
         {
            AddObjectProperty("Context", gxTv_SdtAnalyzeResponse_Context, false);
         }
         if ( gxTv_SdtAnalyzeResponse_Customcontext != null )
         {
            AddObjectProperty("CustomContext", gxTv_SdtAnalyzeResponse_Customcontext, false);
         }
         AddObjectProperty("GXOutput", gxTpr_Gxoutput, false);
         if ( gxTv_SdtAnalyzeResponse_Intents != null )
         {
            AddObjectProperty("Intents", gxTv_SdtAnalyzeResponse_Intents, false);
         }
         if ( gxTv_SdtAnalyzeResponse_Gxresponse != null )
         {
            AddObjectProperty("GXResponse", gxTv_SdtAnalyzeResponse_Gxresponse, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="Context" )]
      [XmlElement(ElementName="Context"  )]
      public SdtAnalyzeResponse_Context gxTpr_Context
      {
         // Reading Context never returns null: it creates an empty Context on first access, clears
         // the null flag and marks the member dirty. A plain read therefore counts as a change.
         get {
            if ( gxTv_SdtAnalyzeResponse_Context == null )
            {
               gxTv_SdtAnalyzeResponse_Context = new SdtAnalyzeResponse_Context(context);
            }
            gxTv_SdtAnalyzeResponse_Context_N = false;
            SetDirty("Context");
            return gxTv_SdtAnalyzeResponse_Context ;
         }
         // Assigning null through this setter still clears the null flag. Only
         // gxTv_SdtAnalyzeResponse_Context_SetNull sets it back to true.
         set {
            gxTv_SdtAnalyzeResponse_Context_N = false;
            gxTv_SdtAnalyzeResponse_Context = value;
            SetDirty("Context");
         }
      }

      public void gxTv_SdtAnalyzeResponse_Context_SetNull()
      {
         gxTv_SdtAnalyzeResponse_Context_N = true;
         gxTv_SdtAnalyzeResponse_Context = null;
      }

      /// <summary>
      /// This tests the reference only and ignores the _N flag, so the flag and the answer can
      /// differ.
      /// </summary>
      public bool gxTv_SdtAnalyzeResponse_Context_IsNull()
      {
         if (gxTv_SdtAnalyzeResponse_Context == null)
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// Context is serialized only when it exists and its own ShouldSerializeSdtJson agrees.
      /// </summary>
      public bool ShouldSerializegxTpr_Context_Json()
      {
         return gxTv_SdtAnalyzeResponse_Context != null && gxTv_SdtAnalyzeResponse_Context.ShouldSerializeSdtJson() ;
      }

      [SoapElement(ElementName="CustomContext" )]
      [XmlArray(ElementName="CustomContext"  )]
      [XmlArrayItemAttribute(ElementName="CustomContextItem" , IsNullable=false )]
      public GXBaseCollection<SdtAnalyzeResponse_CustomContextItem> gxTpr_Customcontext
      {
         // Unlike the Context getter, the lazy collection getters leave the _N flag untouched.
         // Reading the collection marks it dirty but does not mark it non-null.
         get {
            if ( gxTv_SdtAnalyzeResponse_Customcontext == null )
            {
               gxTv_SdtAnalyzeResponse_Customcontext = new GXBaseCollection<SdtAnalyzeResponse_CustomContextItem>(context, "AnalyzeResponse.CustomContextItem", "");
            }
            SetDirty("Customcontext");
            return gxTv_SdtAnalyzeResponse_Customcontext ;
         }
         set {
            gxTv_SdtAnalyzeResponse_Customcontext_N = false;
            gxTv_SdtAnalyzeResponse_Customcontext = value;
            SetDirty("Customcontext");
         }
      }

      public void gxTv_SdtAnalyzeResponse_Customcontext_SetNull()
      {
         gxTv_SdtAnalyzeResponse_Customcontext_N = true;
         gxTv_SdtAnalyzeResponse_Customcontext = null;
      }

      public bool gxTv_SdtAnalyzeResponse_Customcontext_IsNull()
      {
         if (gxTv_SdtAnalyzeResponse_Customcontext == null)
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// An existing but empty collection is left out. For example, a CustomContext with 0 items
      /// returns false and a CustomContext with 1 item returns true.
      /// </summary>
      public bool ShouldSerializegxTpr_Customcontext_GxSimpleCollection_Json()
      {
         return gxTv_SdtAnalyzeResponse_Customcontext != null && gxTv_SdtAnalyzeResponse_Customcontext.Count > 0 ;
      }

      /// <summary>
      /// GXOutput has no null flag or lazy creation. It starts as an empty string from both
      /// constructors, and the setter stores null unchanged.
      /// </summary>
      [SoapElement(ElementName="GXOutput" )]
      [XmlElement(ElementName="GXOutput"   )]
      public string gxTpr_Gxoutput
      {
         get {
            return gxTv_SdtAnalyzeResponse_Gxoutput ;
         }
         set {
            gxTv_SdtAnalyzeResponse_Gxoutput = value;
            SetDirty("Gxoutput");
         }

      }

      [SoapElement(ElementName="Intents" )]
      [XmlArray(ElementName="Intents"  )]
      [XmlArrayItemAttribute(ElementName="IntentsItem" , IsNullable=false )]
      public GXBaseCollection<SdtAnalyzeResponse_IntentsItem> gxTpr_Intents
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Intents == null )
            {
               gxTv_SdtAnalyzeResponse_Intents = new GXBaseCollection<SdtAnalyzeResponse_IntentsItem>(context, "AnalyzeResponse.IntentsItem", "");
            }
            SetDirty("Intents");
            return gxTv_SdtAnalyzeResponse_Intents ;
         }
         set {
            gxTv_SdtAnalyzeResponse_Intents_N = false;
            gxTv_SdtAnalyzeResponse_Intents = value;
            SetDirty("Intents");
         }
      }

      public void gxTv_SdtAnalyzeResponse_Intents_SetNull()
      {
         gxTv_SdtAnalyzeResponse_Intents_N = true;
         gxTv_SdtAnalyzeResponse_Intents = null;
      }

      public bool gxTv_SdtAnalyzeResponse_Intents_IsNull()
      {
         if (gxTv_SdtAnalyzeResponse_Intents == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Intents_GxSimpleCollection_Json()
      {
         return gxTv_SdtAnalyzeResponse_Intents != null && gxTv_SdtAnalyzeResponse_Intents.Count > 0 ;
      }

      [SoapElement(ElementName="GXResponse" )]
      [XmlArray(ElementName="GXResponse"  )]
      [XmlArrayItemAttribute(ElementName="GXResponseItem" , IsNullable=false )]
      public GXBaseCollection<SdtAnalyzeResponse_GXResponseItem> gxTpr_Gxresponse
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Gxresponse == null )
            {
               gxTv_SdtAnalyzeResponse_Gxresponse = new GXBaseCollection<SdtAnalyzeResponse_GXResponseItem>(context, "AnalyzeResponse.GXResponseItem", "");
            }
            SetDirty("Gxresponse");
            return gxTv_SdtAnalyzeResponse_Gxresponse ;
         }
         set {
            gxTv_SdtAnalyzeResponse_Gxresponse_N = false;
            gxTv_SdtAnalyzeResponse_Gxresponse = value;
            SetDirty("Gxresponse");
         }
      }

      public void gxTv_SdtAnalyzeResponse_Gxresponse_SetNull()
      {
         gxTv_SdtAnalyzeResponse_Gxresponse_N = true;
         gxTv_SdtAnalyzeResponse_Gxresponse = null;
      }

      public bool gxTv_SdtAnalyzeResponse_Gxresponse_IsNull()
      {
         if (gxTv_SdtAnalyzeResponse_Gxresponse == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Gxresponse_GxSimpleCollection_Json()
      {
         return gxTv_SdtAnalyzeResponse_Gxresponse != null && gxTv_SdtAnalyzeResponse_Gxresponse.Count > 0 ;
      }

      /// <summary>
      /// The record as a whole is always serialized to JSON, even when every member is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Every object and collection member is marked as null here, and the output text is reset to
      /// empty.
      /// </summary>
      public void initialize(  )
      {
         gxTv_SdtAnalyzeResponse_Context_N = true;
         gxTv_SdtAnalyzeResponse_Customcontext_N = true;
         gxTv_SdtAnalyzeResponse_Gxoutput = "";
         gxTv_SdtAnalyzeResponse_Intents_N = true;
         gxTv_SdtAnalyzeResponse_Gxresponse_N = true;
         return  ;
      }

      /// <summary>
      /// _typeProps is static, so the TypeInfo set through any instance applies to all of them.
      /// </summary>
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      #endregion

      #region Declaration

      /// <summary>
      /// The _N flags record an explicit null state separately from the references below. The
      /// setters and the SetNull methods update both.
      /// </summary>
      protected bool gxTv_SdtAnalyzeResponse_Context_N;
      protected bool gxTv_SdtAnalyzeResponse_Customcontext_N;
      protected string gxTv_SdtAnalyzeResponse_Gxoutput;
      protected bool gxTv_SdtAnalyzeResponse_Intents_N;
      protected bool gxTv_SdtAnalyzeResponse_Gxresponse_N;
      protected SdtAnalyzeResponse_Context gxTv_SdtAnalyzeResponse_Context=null ;
      protected GXBaseCollection<SdtAnalyzeResponse_CustomContextItem> gxTv_SdtAnalyzeResponse_Customcontext=null ;
      protected GXBaseCollection<SdtAnalyzeResponse_IntentsItem> gxTv_SdtAnalyzeResponse_Intents=null ;
      protected GXBaseCollection<SdtAnalyzeResponse_GXResponseItem> gxTv_SdtAnalyzeResponse_Gxresponse=null ;
      #endregion
   }
}
