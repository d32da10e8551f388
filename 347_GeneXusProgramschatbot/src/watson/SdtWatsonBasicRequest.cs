/*
 * Holds a request made of three optional parts (input, output and context) and writes it as JSON,
 * XML/SOAP or a DataContract REST shape. SdtWatsonBasicRequest keeps each part in a field that
 * starts null and is created by its getter on first read. ToJSON and the ShouldSerialize methods
 * emit a part only once that field is non-null. SdtWatsonBasicRequest_RESTInterface wraps an
 * instance and exposes each part through its own REST wrapper, returning null for parts that
 * should not be serialized so DataContract omits them. Reading a part through its getter is
 * therefore enough to make it appear in output.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs.chatbot.watson {
[XmlRoot(ElementName = "WatsonBasicRequest")]
[XmlType(TypeName =  "WatsonBasicRequest" , Namespace = "Chatbot" )]
[Serializable]
[XmlSerializerFormat]
public class SdtWatsonBasicRequest : GxUserType
{
   /// <summary>
   /// Used by serializers. It does not call initialize, so the three _N flags keep their default of
   /// false and context stays unset until it is assigned.
   /// </summary>
   public SdtWatsonBasicRequest( )
   {
      /* Constructor for serialization */
   }

   /// <summary>
   /// Stores the context that lazily created parts receive, then marks every part as null through
   /// initialize.
   /// </summary>
   public SdtWatsonBasicRequest( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   /// <summary>
   /// Shared by all instances and created empty on the first JsonMap call.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// Returns the entry stored under value, or null when the key is absent, since Hashtable's
   /// indexer yields null for missing keys.
   /// </summary>
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
   }

   public override void ToJSON( )
   {
      ToJSON(true) ;
      return;
   }

   /// <summary>
   /// Reads the backing fields rather than the getters, so serializing never creates a missing
   /// part. A fresh request emits no properties, while one whose gxTpr_Input was read once emits an
   /// empty input object.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      if ( gxTv_SdtWatsonBasicRequest_Input != null )
      {
         AddObjectProperty("input", gxTv_SdtWatsonBasicRequest_Input, false);
      }

      if ( gxTv_SdtWatsonBasicRequest_Output != null )
      {
         AddObjectProperty("output", gxTv_SdtWatsonBasicRequest_Output, false);
      }

      if ( gxTv_SdtWatsonBasicRequest_Context != null )
      {
         AddObjectProperty("context", gxTv_SdtWatsonBasicRequest_Context, false);
      }
      return;
   }

  [SoapElement(ElementName="input" )]
  [XmlElement(ElementName="input"  )]
   public SdtWatsonBasicRequest_input gxTpr_Input
   {
      // Reading has side effects: a missing input is created with this object's context, and on
      // every read the null flag is cleared and SetDirty is called.
      get {
         if ( gxTv_SdtWatsonBasicRequest_Input == null )
         {
            gxTv_SdtWatsonBasicRequest_Input = new SdtWatsonBasicRequest_input(context);
         }
         gxTv_SdtWatsonBasicRequest_Input_N = false;
         SetDirty("Input");
         return gxTv_SdtWatsonBasicRequest_Input ;
      }
      set {
         gxTv_SdtWatsonBasicRequest_Input_N = false;
         gxTv_SdtWatsonBasicRequest_Input = value;
         SetDirty("Input");
      }

   }

   /// <summary>
   /// Sets both the flag and the field, so a later getter read recreates an empty input.
   /// </summary>
   public void gxTv_SdtWatsonBasicRequest_Input_SetNull( )
   {
      gxTv_SdtWatsonBasicRequest_Input_N = true;
      gxTv_SdtWatsonBasicRequest_Input=null;
   }

   /// <summary>
   /// Checks only the field, not the _N flag.
   /// </summary>
   public bool gxTv_SdtWatsonBasicRequest_Input_IsNull( )
   {
      return (gxTv_SdtWatsonBasicRequest_Input==null) ;
   }

   /// <summary>
   /// Emits input only when it exists and the child itself reports content. The &amp;&amp;
   /// short-circuits, so ShouldSerializeSdtJson is never called on null.
   /// </summary>
   public bool ShouldSerializegxTpr_Input_Json()
   {
      return (gxTv_SdtWatsonBasicRequest_Input != null) && gxTv_SdtWatsonBasicRequest_Input.ShouldSerializeSdtJson();
   }

  [SoapElement(ElementName="output" )]
  [XmlElement(ElementName="output"   )]
   public SdtWatsonBasicRequest_output gxTpr_Output
   {
      get {
         if ( gxTv_SdtWatsonBasicRequest_Output == null )
         {
            gxTv_SdtWatsonBasicRequest_Output = new SdtWatsonBasicRequest_output(context);
         }
         gxTv_SdtWatsonBasicRequest_Output_N = false;
         SetDirty("Output");
         return gxTv_SdtWatsonBasicRequest_Output ;
      }
      set {
         gxTv_SdtWatsonBasicRequest_Output_N = false;
         gxTv_SdtWatsonBasicRequest_Output = value;
         SetDirty("Output");
      }

   }

   public void gxTv_SdtWatsonBasicRequest_Output_SetNull( )
   {
      gxTv_SdtWatsonBasicRequest_Output_N = true;
      gxTv_SdtWatsonBasicRequest_Output=null;
   }

   public bool gxTv_SdtWatsonBasicRequest_Output_IsNull( )
   {
      return (gxTv_SdtWatsonBasicRequest_Output==null) ;
   }

   public bool ShouldSerializegxTpr_Output_Json()
   {
      return (gxTv_SdtWatsonBasicRequest_Output != null) && gxTv_SdtWatsonBasicRequest_Output.ShouldSerializeSdtJson();
   }

  [SoapElement(ElementName="context" )]
  [XmlElement(ElementName="context"   )]
   public SdtWatsonBasicRequest_context gxTpr_Context
   {
      get {
         if ( gxTv_SdtWatsonBasicRequest_Context == null )
         {
            gxTv_SdtWatsonBasicRequest_Context = new SdtWatsonBasicRequest_context(context);
         }
         gxTv_SdtWatsonBasicRequest_Context_N = false;
         SetDirty("Context");
         return gxTv_SdtWatsonBasicRequest_Context ;
      }
      set {
         gxTv_SdtWatsonBasicRequest_Context_N = false;
         gxTv_SdtWatsonBasicRequest_Context = value;
         SetDirty("Context");
      }

   }

   public void gxTv_SdtWatsonBasicRequest_Context_SetNull( )
   {
      gxTv_SdtWatsonBasicRequest_Context_N = true;
      gxTv_SdtWatsonBasicRequest_Context=null;
   }

   public bool gxTv_SdtWatsonBasicRequest_Context_IsNull( )
   {
      return (gxTv_SdtWatsonBasicRequest_Context==null) ;
   }

   public bool ShouldSerializegxTpr_Context_Json()
   {
      return (gxTv_SdtWatsonBasicRequest_Context != null) && gxTv_SdtWatsonBasicRequest_Context.ShouldSerializeSdtJson();
   }

   /// <summary>
   /// True when at least one part would be serialized. It is false only when all three parts are
   /// null or report no content.
   /// </summary>
   public override bool ShouldSerializeSdtJson()
   {
      return ShouldSerializegxTpr_Input_Json()  || ShouldSerializegxTpr_Output_Json()  || ShouldSerializegxTpr_Context_Json() ;
   }

   /// <summary>
   /// Backed by a static field, so setting it on one instance changes it for every
   /// SdtWatsonBasicRequest.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get {
         return _typeProps ;
      }
      set {
         _typeProps = value ;
      }
   }

   /// <summary>
   /// Marks all parts as null without allocating them. Part objects are created only when a getter
   /// runs.
   /// </summary>
   public  void initialize( )
   {
      gxTv_SdtWatsonBasicRequest_Input_N = true;
      gxTv_SdtWatsonBasicRequest_Output_N = true;
      gxTv_SdtWatsonBasicRequest_Context_N = true;

      return  ;
   }



   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps ;
   protected bool gxTv_SdtWatsonBasicRequest_Input_N ;
   protected bool gxTv_SdtWatsonBasicRequest_Output_N ;
   protected bool gxTv_SdtWatsonBasicRequest_Context_N ;
   protected SdtWatsonBasicRequest_input gxTv_SdtWatsonBasicRequest_Input=null ;
   protected SdtWatsonBasicRequest_output gxTv_SdtWatsonBasicRequest_Output=null ;
   protected SdtWatsonBasicRequest_context gxTv_SdtWatsonBasicRequest_Context=null ;
}
/// <summary>
/// Wraps an SdtWatsonBasicRequest held by the base class and maps its parts to DataContract members
/// input, output and context, in that order.
/// </summary>
[DataContract(Name = @"WatsonBasicRequest", Namespace = "Chatbot")]
[GxJsonSerialization("default")]
public class SdtWatsonBasicRequest_RESTInterface : GxGenericCollectionItem<SdtWatsonBasicRequest>, System.Web.SessionState.IRequiresSessionState
{
   public SdtWatsonBasicRequest_RESTInterface( ) : base()
   {
   }

   public SdtWatsonBasicRequest_RESTInterface( SdtWatsonBasicRequest psdt ) : base(psdt)
   {
   }

   #region Rest Properties
   [DataMember(Name="input", Order=0, EmitDefaultValue=false)]
   public SdtWatsonBasicRequest_input_RESTInterface gxTpr_Input
   {
      get {
         // ShouldSerialize is checked first, so the sdt getter runs only when the part already
         // exists and the check never creates one. A null return is then dropped because
         // EmitDefaultValue is false.
         if (sdt.ShouldSerializegxTpr_Input_Json() ) return new SdtWatsonBasicRequest_input_RESTInterface(sdt.gxTpr_Input) ;
         else return null;
      }

      set {
         // Reads value.sdt, so a non-null wrapper is expected. The part is assigned through the
         // SDT setter, which clears its null flag and calls SetDirty.
         sdt.gxTpr_Input = value.sdt;
      }

   }

   [DataMember(Name="output", Order=1, EmitDefaultValue=false)]
   public SdtWatsonBasicRequest_output_RESTInterface gxTpr_Output
   {
      get {
         if (sdt.ShouldSerializegxTpr_Output_Json() ) return new SdtWatsonBasicRequest_output_RESTInterface(sdt.gxTpr_Output) ;
         else return null;
      }

      set {
         sdt.gxTpr_Output = value.sdt;
      }

   }

   [DataMember(Name="context", Order=2, EmitDefaultValue=false)]
   public SdtWatsonBasicRequest_context_RESTInterface gxTpr_Context
   {
      get {
         if (sdt.ShouldSerializegxTpr_Context_Json() ) return new SdtWatsonBasicRequest_context_RESTInterface(sdt.gxTpr_Context) ;
         else return null;
      }

      set {
         sdt.gxTpr_Context = value.sdt;
      }

   }


   #endregion

   #region Rest inside object

   #endregion

   /// <summary>
   /// Casts the base Sdt object. Assigning replaces the wrapped request.
   /// </summary>
   public SdtWatsonBasicRequest sdt
   {
      get { 
         return (SdtWatsonBasicRequest)Sdt;
      }

      set { 
         Sdt = value;
      }

   }

   /// <summary>
   /// DataContract deserialization does not run constructors, so without this the property setters
   /// above would find sdt null. The fallback instance comes from the parameterless constructor and
   /// has no context.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtWatsonBasicRequest() ;
      }
   }
}
}
