/*
 * Holds one speech-synthesis call's outcome as four members (task_id, result, status, message) and
 * serializes them to XML, SOAP and JSON. SdtStreamResponse owns the values. Each property setter
 * stores the value and then reports the member name to SetDirty. SdtStreamResponse_RESTInterface
 * wraps an instance for DataContract-based REST serialization and forwards every member to it. It
 * exposes status as text rather than as a number. The mapper table and the type information are
 * static, so every instance shares them.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Search;
using System;
using System.Collections;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.Serialization;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.stream
{
   [XmlType(TypeName =  "StreamResponse" , Namespace =  "DravaDor" )]
   [XmlSerializerFormat]
   [XmlRoot(ElementName =  "StreamResponse" )]
   [Serializable]
   public class SdtStreamResponse : GxUserType
   {
      /// <summary>
      /// Parameterless form used by serializers: the three strings start empty rather than null,
      /// and status keeps the long default of 0.
      /// </summary>
      public SdtStreamResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtStreamResponse_Task_id = "";
         gxTv_SdtStreamResponse_Result = "";
         gxTv_SdtStreamResponse_Message = "";
      }

      /// <summary>
      /// Keeps the caller's context and runs initialize, which gives the same empty-string starting
      /// state as the parameterless constructor.
      /// </summary>
      public SdtStreamResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }


      /// <summary>
      /// Creates the shared table on first use and looks the key up in it; a Hashtable lookup for a
      /// key that is not present yields null.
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
         return  ;
      }

      /// <summary>
      /// Writes the four members under lowercase JSON keys in a fixed order: task_id, result,
      /// status, message.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("task_id", gxTpr_Task_id, false);
         AddObjectProperty("result", gxTpr_Result, false);
         AddObjectProperty("status", gxTpr_Status, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return  ;
      }

      [SoapElement(ElementName =  "task_id" )]
      [XmlElement(ElementName =  "task_id" )]
      public string gxTpr_Task_id
      {
         get {
            return gxTv_SdtStreamResponse_Task_id ;
         }

         set {
            gxTv_SdtStreamResponse_Task_id = value;
            SetDirty("Task_id");
         }

      }

      [SoapElement(ElementName =  "result" )]
      [XmlElement(ElementName =  "result" )]
      public string gxTpr_Result
      {
         get {
            return gxTv_SdtStreamResponse_Result ;
         }

         set {
            gxTv_SdtStreamResponse_Result = value;
            SetDirty("Result");
         }

      }

      /// <summary>
      /// Status is numeric here; zero is its initial value, and callers read zero as no error
      /// recorded yet.
      /// </summary>
      [SoapElement(ElementName =  "status" )]
      [XmlElement(ElementName =  "status" )]
      public long gxTpr_Status
      {
         get {
            return gxTv_SdtStreamResponse_Status ;
         }

         set {
            gxTv_SdtStreamResponse_Status = value;
            SetDirty("Status");
         }

      }

      [SoapElement(ElementName =  "message" )]
      [XmlElement(ElementName =  "message" )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtStreamResponse_Message ;
         }

         set {
            gxTv_SdtStreamResponse_Message = value;
            SetDirty("Message");
         }

      }

      public override Boolean ShouldSerializeSdtJson( )
      {
         return true ;
      }




      #region Generic XML serialization methods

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
      /// Resets only the string members; status is left as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtStreamResponse_Task_id = "";
         gxTv_SdtStreamResponse_Result = "";
         gxTv_SdtStreamResponse_Message = "";
         return  ;
      }

      /// <summary>
      /// Static, so one table serves every instance and is created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtStreamResponse_Task_id ;
      protected string gxTv_SdtStreamResponse_Result ;
      protected long gxTv_SdtStreamResponse_Status ;
      protected string gxTv_SdtStreamResponse_Message ;
      #endregion
   }

   /// <summary>
   /// REST face of SdtStreamResponse: it holds no values of its own, and each property reads or
   /// writes the wrapped sdt. DataMember Order fixes the wire order to match ToJSON.
   /// </summary>
   [DataContract(Name = @"StreamResponse", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtStreamResponse_RESTInterface : GxGenericCollectionItem<SdtStreamResponse>, IRequiresSessionState
   {
      public SdtStreamResponse_RESTInterface( ) : base()
      {
      }

      public SdtStreamResponse_RESTInterface( SdtStreamResponse psdt ) : base(psdt)
      {
      }


      [DataMember(Name="task_id", Order=0)]
      public  string gxTpr_Task_id
      {
         get {
            return sdt.gxTpr_Task_id ;
         }

         set {
            sdt.gxTpr_Task_id = value;
         }

      }

      [DataMember(Name="result", Order=1)]
      public  string gxTpr_Result
      {
         get {
            return sdt.gxTpr_Result ;
         }

         set {
            sdt.gxTpr_Result = value;
         }

      }

      /// <summary>
      /// Status crosses the wire as text. The getter formats the long with width 10 and no
      /// decimals, then trims the left padding, so 4101 becomes "4101". The setter parses with "."
      /// as the decimal separator and casts to long, so "200" gives 200.
      /// </summary>
      [DataMember(Name="status", Order=2)]
      public  string gxTpr_Status
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Status), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Status = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="message", Order=3)]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      public SdtStreamResponse sdt
      {
         get {
            return (SdtStreamResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the DataContract serializer assigns members, so the forwarding setters find a
      /// wrapped object instead of a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtStreamResponse() ;
         }
      }
   }
}
