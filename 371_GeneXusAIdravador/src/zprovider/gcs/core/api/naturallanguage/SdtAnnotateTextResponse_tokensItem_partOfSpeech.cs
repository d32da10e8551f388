using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
   [XmlRoot(ElementName="AnnotateTextResponse.tokensItem.partOfSpeech")]
   [XmlType(TypeName="AnnotateTextResponse.tokensItem.partOfSpeech" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnotateTextResponse_tokensItem_partOfSpeech : GxUserType
   {
      static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Tag ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Aspect ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Case ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Form ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Gender ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Mood ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Number ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Person ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Proper ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Reciprocity ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Tense ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Voice ;
      public SdtAnnotateTextResponse_tokensItem_partOfSpeech(  )
      {
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Tag = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Aspect = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Case = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Form = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Gender = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Mood = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Number = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Person = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Proper = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Reciprocity = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Tense = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Voice = "";
      }

      public SdtAnnotateTextResponse_tokensItem_partOfSpeech( IGxContext context )
      {
         this.context = context;
      	 initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("tag", gxTpr_Tag, false);
         AddObjectProperty("aspect", gxTpr_Aspect, false);
         AddObjectProperty("case", gxTpr_Case, false);
         AddObjectProperty("form", gxTpr_Form, false);
         AddObjectProperty("gender", gxTpr_Gender, false);
         AddObjectProperty("mood", gxTpr_Mood, false);
         AddObjectProperty("number", gxTpr_Number, false);
         AddObjectProperty("person", gxTpr_Person, false);
         AddObjectProperty("proper", gxTpr_Proper, false);
         AddObjectProperty("reciprocity", gxTpr_Reciprocity, false);
         AddObjectProperty("tense", gxTpr_Tense, false);
         AddObjectProperty("voice", gxTpr_Voice, false);
         return;
      }
      #if NETCORE
      [SoapElement(ElementName="tag", IsNullable=true)]
      #else
      [SoapElement(ElementName="tag")]
      #endif
      [XmlElement(ElementName="tag")]

      public string gxTpr_Tag
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Tag;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Tag = value;
            SetDirty("Tag");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="aspect", IsNullable=true)]
      #else
      [SoapElement(ElementName="aspect")]
      #endif
      [XmlElement(ElementName="aspect")]

      public string gxTpr_Aspect
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Aspect;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Aspect = value;
            SetDirty("Aspect");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="case", IsNullable=true)]
      #else
      [SoapElement(ElementName="case")]
      #endif
      [XmlElement(ElementName="case")]

      public string gxTpr_Case
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Case;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Case = value;
            SetDirty("Case");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="form", IsNullable=true)]
      #else
      [SoapElement(ElementName="form")]
      #endif
      [XmlElement(ElementName="form")]

      public string gxTpr_Form
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Form;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Form = value;
            SetDirty("Form");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="gender", IsNullable=true)]
      #else
      [SoapElement(ElementName="gender")]
      #endif
      [XmlElement(ElementName="gender")]

      public string gxTpr_Gender
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Gender;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Gender = value;
            SetDirty("Gender");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="mood", IsNullable=true)]
      #else
      [SoapElement(ElementName="mood")]
      #endif
      [XmlElement(ElementName="mood")]

      public string gxTpr_Mood
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Mood;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Mood = value;
            SetDirty("Mood");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="number", IsNullable=true)]
      #else
      [SoapElement(ElementName="number")]
      #endif
      [XmlElement(ElementName="number")]

      public string gxTpr_Number
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Number;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Number = value;
            SetDirty("Number");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="person", IsNullable=true)]
      #else
      [SoapElement(ElementName="person")]
      #endif
      [XmlElement(ElementName="person")]

      public string gxTpr_Person
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Person;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Person = value;
            SetDirty("Person");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="proper", IsNullable=true)]
      #else
      [SoapElement(ElementName="proper")]
      #endif
      [XmlElement(ElementName="proper")]

      public string gxTpr_Proper
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Proper;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Proper = value;
            SetDirty("Proper");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="reciprocity", IsNullable=true)]
      #else
      [SoapElement(ElementName="reciprocity")]
      #endif
      [XmlElement(ElementName="reciprocity")]

      public string gxTpr_Reciprocity
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Reciprocity;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Reciprocity = value;
            SetDirty("Reciprocity");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="tense", IsNullable=true)]
      #else
      [SoapElement(ElementName="tense")]
      #endif
      [XmlElement(ElementName="tense")]

      public string gxTpr_Tense
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Tense;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Tense = value;
            SetDirty("Tense");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="voice", IsNullable=true)]
      #else
      [SoapElement(ElementName="voice")]
      #endif
      [XmlElement(ElementName="voice")]

      public string gxTpr_Voice
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Voice;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Voice = value;
            SetDirty("Voice");
         }

      }
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }

      public void initialize( )
      {
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Tag = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Aspect = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Case = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Form = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Gender = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Mood = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Number = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Person = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Proper = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Reciprocity = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Tense = "";
         gxTv_SdtAnnotateTextResponse_tokensItem_partOfSpeech_Voice = "";
         return  ;
      }


	}
	#region Rest interface
   [GxJsonSerialization("default")]
   [DataContract(Name = "AnnotateTextResponse.tokensItem.partOfSpeech", Namespace = "DravaDor")]
   public class SdtAnnotateTextResponse_tokensItem_partOfSpeech_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_tokensItem_partOfSpeech>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateTextResponse_tokensItem_partOfSpeech_RESTInterface(): base()
      {	
      }

      public SdtAnnotateTextResponse_tokensItem_partOfSpeech_RESTInterface( SdtAnnotateTextResponse_tokensItem_partOfSpeech psdt ) : base(psdt)
      {	
      }

	   #region Rest Properties
      [DataMember(Name="tag", Order=0)]
      public  string gxTpr_Tag
      {
         get { 
            return sdt.gxTpr_Tag;

         }
         set { 
            sdt.gxTpr_Tag = value;
         }
      }

      [DataMember(Name="aspect", Order=1)]
      public  string gxTpr_Aspect
      {
         get { 
            return sdt.gxTpr_Aspect;

         }
         set { 
            sdt.gxTpr_Aspect = value;
         }
      }

      [DataMember(Name="case", Order=2)]
      public  string gxTpr_Case
      {
         get { 
            return sdt.gxTpr_Case;

         }
         set { 
            sdt.gxTpr_Case = value;
         }
      }

      [DataMember(Name="form", Order=3)]
      public  string gxTpr_Form
      {
         get { 
            return sdt.gxTpr_Form;

         }
         set { 
            sdt.gxTpr_Form = value;
         }
      }

      [DataMember(Name="gender", Order=4)]
      public  string gxTpr_Gender
      {
         get { 
            return sdt.gxTpr_Gender;

         }
         set { 
            sdt.gxTpr_Gender = value;
         }
      }

      [DataMember(Name="mood", Order=5)]
      public  string gxTpr_Mood
      {
         get { 
            return sdt.gxTpr_Mood;

         }
         set { 
            sdt.gxTpr_Mood = value;
         }
      }

      [DataMember(Name="number", Order=6)]
      public  string gxTpr_Number
      {
         get { 
            return sdt.gxTpr_Number;

         }
         set { 
            sdt.gxTpr_Number = value;
         }
      }

      [DataMember(Name="person", Order=7)]
      public  string gxTpr_Person
      {
         get { 
            return sdt.gxTpr_Person;

         }
         set { 
            sdt.gxTpr_Person = value;
         }
      }

      [DataMember(Name="proper", Order=8)]
      public  string gxTpr_Proper
      {
         get { 
            return sdt.gxTpr_Proper;

         }
         set { 
            sdt.gxTpr_Proper = value;
         }
      }

      [DataMember(Name="reciprocity", Order=9)]
      public  string gxTpr_Reciprocity
      {
         get { 
            return sdt.gxTpr_Reciprocity;

         }
         set { 
            sdt.gxTpr_Reciprocity = value;
         }
      }

      [DataMember(Name="tense", Order=10)]
      public  string gxTpr_Tense
      {
         get { 
            return sdt.gxTpr_Tense;

         }
         set { 
            sdt.gxTpr_Tense = value;
         }
      }

      [DataMember(Name="voice", Order=11)]
      public  string gxTpr_Voice
      {
         get { 
            return sdt.gxTpr_Voice;

         }
         set { 
            sdt.gxTpr_Voice = value;
         }
      }

      #endregion

      public SdtAnnotateTextResponse_tokensItem_partOfSpeech sdt
      {
         get { 
            return (SdtAnnotateTextResponse_tokensItem_partOfSpeech)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateTextResponse_tokensItem_partOfSpeech() ;
         }
      }
	}
	#endregion
}
