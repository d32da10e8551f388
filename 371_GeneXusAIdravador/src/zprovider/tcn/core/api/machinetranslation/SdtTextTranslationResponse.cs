/*
 * Holds a text-translation reply made of ret, code, msg and an optional data part, plus a REST
 * wrapper that exposes the same fields to a data-contract serializer. Each setter records the
 * changed field through SetDirty, and the data part is created on its first read. Both ToJSON and
 * the wrapper leave data out while it is absent, so a reply without data serializes as only ret,
 * code and msg.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation
{
   [XmlRoot(ElementName="TextTranslationResponse")]
   [XmlType(TypeName="TextTranslationResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTextTranslationResponse : GxUserType
   {
      /// <summary>
      /// Without a context, only Code and Msg are set. Ret stays 0 and Data stays null.
      /// </summary>
      public SdtTextTranslationResponse( )
      {
         gxTv_SdtTextTranslationResponse_Code = "";
         gxTv_SdtTextTranslationResponse_Msg = "";
      }

      /// <summary>
      /// With a context, initialize also sets the data null flag to true.
      /// </summary>
      public SdtTextTranslationResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The static map is created empty on first use, and a key with no entry yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not consulted here. ret, code and msg are always written, while data is
      /// written only when an instance exists.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ret", gxTpr_Ret, false);
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("msg", gxTpr_Msg, false);
         if ( gxTv_SdtTextTranslationResponse_Data != null )
         {
            AddObjectProperty("data", gxTv_SdtTextTranslationResponse_Data, false);
         }
         return  ;
      }

      [  SoapElement( ElementName = "ret" )]
      [  XmlElement( ElementName = "ret"   )]
      public long gxTpr_Ret
      {
         get {
            return gxTv_SdtTextTranslationResponse_Ret ;
         }
         set {
            gxTv_SdtTextTranslationResponse_Ret = value;
            SetDirty("Ret");
         }
      }

      [  SoapElement( ElementName = "code" )]
      [  XmlElement( ElementName = "code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtTextTranslationResponse_Code ;
         }
         set {
            gxTv_SdtTextTranslationResponse_Code = value;
            SetDirty("Code");
         }
      }

      [  SoapElement( ElementName = "msg" )]
      [  XmlElement( ElementName = "msg"   )]
      public string gxTpr_Msg
      {
         get {
            return gxTv_SdtTextTranslationResponse_Msg ;
         }
         set {
            gxTv_SdtTextTranslationResponse_Msg = value;
            SetDirty("Msg");
         }
      }

      [  SoapElement( ElementName = "data" )]
      [  XmlElement( ElementName = "data"  )]
      public SdtTextTranslationResponse_data gxTpr_Data
      {
         // A read creates an empty data instance if none exists and marks it dirty, so merely
         // reading Data makes later ToJSON calls emit a data object.
         get {
            if ( gxTv_SdtTextTranslationResponse_Data == null )
            {
               gxTv_SdtTextTranslationResponse_Data = new SdtTextTranslationResponse_data(context);
            }
            gxTv_SdtTextTranslationResponse_Data_N = false;
            SetDirty("Data");
            return  gxTv_SdtTextTranslationResponse_Data ;
         }
         set {
            gxTv_SdtTextTranslationResponse_Data_N = false;
            gxTv_SdtTextTranslationResponse_Data = value;
            SetDirty("Data");
         }
      }

      public void gxTv_SdtTextTranslationResponse_Data_SetNull( )
      {
         gxTv_SdtTextTranslationResponse_Data_N = true;
         gxTv_SdtTextTranslationResponse_Data = null;
         return  ;
      }

      /// <summary>
      /// This tests only the reference, not the _N flag that SetNull, initialize and the accessors
      /// maintain.
      /// </summary>
      public bool gxTv_SdtTextTranslationResponse_Data_IsNull( )
      {
         return (gxTv_SdtTextTranslationResponse_Data==null) ;
      }

      /// <summary>
      /// Data goes to JSON only when it exists and its own ShouldSerializeSdtJson agrees. The
      /// wrapper's data getter uses this check.
      /// </summary>
      public bool ShouldSerializegxTpr_Data_Json( )
      {
         return gxTv_SdtTextTranslationResponse_Data != null && gxTv_SdtTextTranslationResponse_Data.ShouldSerializeSdtJson() ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtTextTranslationResponse_Code = "";
         gxTv_SdtTextTranslationResponse_Msg = "";
         gxTv_SdtTextTranslationResponse_Data_N = true;
         return  ;
      }

      static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      protected long gxTv_SdtTextTranslationResponse_Ret ;
      protected string gxTv_SdtTextTranslationResponse_Code ;
      protected string gxTv_SdtTextTranslationResponse_Msg ;
      protected bool gxTv_SdtTextTranslationResponse_Data_N ;
      protected SdtTextTranslationResponse_data gxTv_SdtTextTranslationResponse_Data=null ;
   }

   [DataContract(Name = @"TextTranslationResponse", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTextTranslationResponse_RESTInterface : GxGenericCollectionItem<SdtTextTranslationResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTextTranslationResponse_RESTInterface( ) : base()
      {
      }

      public SdtTextTranslationResponse_RESTInterface( SdtTextTranslationResponse psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// ret travels as text: Str with width 15 plus LTrim turns 42 into "42". The setter parses
      /// with '.' as the decimal separator and casts to long, so "3.7" stores 3.
      /// </summary>
      [DataMember( Name = "ret", Order = 0 )]
      public string gxTpr_Ret
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Ret), 15, 0)) ;
         }

         set {
            sdt.gxTpr_Ret = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "code", Order = 1 )]
      public string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember( Name = "msg", Order = 2 )]
      public string gxTpr_Msg
      {
         get {
            return sdt.gxTpr_Msg ;
         }

         set {
            sdt.gxTpr_Msg = value;
         }

      }

      /// <summary>
      /// With EmitDefaultValue false, the null returned when data is absent keeps the data member
      /// out of the serialized output.
      /// </summary>
      [DataMember( Name = "data", Order = 3, EmitDefaultValue=false )]
      public SdtTextTranslationResponse_data_RESTInterface gxTpr_Data
      {
         get {
            if (sdt.ShouldSerializegxTpr_Data_Json()) 
               return new SdtTextTranslationResponse_data_RESTInterface(sdt.gxTpr_Data);
            else
               return null ;
         }

         set {
            sdt.gxTpr_Data = value.sdt;
         }

      }

      public SdtTextTranslationResponse sdt
      {
         get {
            return (SdtTextTranslationResponse)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so this hook supplies a backing
      /// instance before members are assigned. It uses the parameterless constructor, so no context
      /// is attached.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTextTranslationResponse() ;
         }
      }
   }
}
