/*
 * Represents the top-level media message, which has two optional children: a recipient and a
 * message. The class emits a child only when that child object exists. Reading a child property
 * creates it on demand and marks it present. SetNull drops it again, and the IsNull and
 * ShouldSerialize methods decide presence from whether the reference is null. The REST class wraps
 * each child in its own REST interface, but only when the child would serialize.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [XmlRoot(ElementName="FacebookMedia")]
   [Serializable]
    [XmlType(TypeName = "FacebookMedia" , Namespace = "ZalvoVex" )]
   [XmlSerializerFormat]
   public class SdtFacebookMedia : GxUserType
   {
      /// <summary>
      /// Unlike the context constructor, this one does not run initialize. Both _N flags stay at
      /// the bool default false, and both children stay null.
      /// </summary>
      public SdtFacebookMedia( )
      {
         /* Constructor for serialization */
      }

      public SdtFacebookMedia(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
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
      /// Reads the backing fields directly instead of the properties, because the getters would
      /// create empty children and mark them dirty. With neither child touched, nothing is added.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtFacebookMedia_Recipient != null )
         {
            AddObjectProperty("recipient", gxTv_SdtFacebookMedia_Recipient, false);
         }

         if ( gxTv_SdtFacebookMedia_Message != null )
         {
            AddObjectProperty("message", gxTv_SdtFacebookMedia_Message, false);
         }
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Even a read creates the child when it is missing, using this object's context. The read
      /// also clears the flag and calls SetDirty. So just inspecting gxTpr_Recipient makes a
      /// recipient appear in later JSON.
      /// </summary>
      [SoapElement(ElementName="recipient")]
      [XmlElement(ElementName="recipient")]
      public SdtFacebookMedia_recipient gxTpr_Recipient
      {
         get {
            if ( gxTv_SdtFacebookMedia_Recipient == null )
            {
               gxTv_SdtFacebookMedia_Recipient = new SdtFacebookMedia_recipient(context);
            }
            gxTv_SdtFacebookMedia_Recipient_N = false;
            SetDirty("Recipient");
            return gxTv_SdtFacebookMedia_Recipient ;
         }

         set {
            gxTv_SdtFacebookMedia_Recipient_N = false;
            gxTv_SdtFacebookMedia_Recipient = value;
            SetDirty("Recipient");
         }

      }

      /// <summary>
      /// Clears the reference as well as setting the flag. Presence checks look at the reference,
      /// so this is how a child is removed from the output.
      /// </summary>
      public void gxTv_SdtFacebookMedia_Recipient_SetNull()
      {
         gxTv_SdtFacebookMedia_Recipient_N = true;
         gxTv_SdtFacebookMedia_Recipient = null;
      }

      /// <summary>
      /// Tests the reference, not the _N flag. A freshly read child therefore reports not null.
      /// </summary>
      public bool gxTv_SdtFacebookMedia_Recipient_IsNull()
      {
         return (gxTv_SdtFacebookMedia_Recipient==null) ;
      }
      public bool ShouldSerializegxTpr_Recipient_Json()
      {
         return (gxTv_SdtFacebookMedia_Recipient!= null) && (gxTv_SdtFacebookMedia_Recipient.ShouldSerializeSdtJson());
      }

      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message")]
      public SdtFacebookMedia_message gxTpr_Message
      {
         get {
            if ( gxTv_SdtFacebookMedia_Message == null )
            {
               gxTv_SdtFacebookMedia_Message = new SdtFacebookMedia_message(context);
            }
            gxTv_SdtFacebookMedia_Message_N = false;
            SetDirty("Message");
            return gxTv_SdtFacebookMedia_Message ;
         }

         set {
            gxTv_SdtFacebookMedia_Message_N = false;
            gxTv_SdtFacebookMedia_Message = value;
            SetDirty("Message");
         }

      }

      public void gxTv_SdtFacebookMedia_Message_SetNull()
      {
         gxTv_SdtFacebookMedia_Message_N = true;
         gxTv_SdtFacebookMedia_Message = null;
      }

      public bool gxTv_SdtFacebookMedia_Message_IsNull()
      {
         return (gxTv_SdtFacebookMedia_Message==null) ;
      }
      public bool ShouldSerializegxTpr_Message_Json()
      {
         return (gxTv_SdtFacebookMedia_Message!= null) && (gxTv_SdtFacebookMedia_Message.ShouldSerializeSdtJson());
      }


      /// <summary>
      /// Recipient's own check always returns true, so any existing recipient is enough to make the
      /// whole media object serializable. The message counts only if its attachment check passes.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Recipient_Json() || ShouldSerializegxTpr_Message_Json();
      }

	#endregion

	#region Attribute Type Info
	protected override GXTypeInfo TypeInfo
	{
		get
		{
         return _typeProps;
		}
		set
		{
         _typeProps = value;
		}
	}
	#endregion

      public void initialize( )
      {
	 gxTv_SdtFacebookMedia_Recipient_N = true;

	 gxTv_SdtFacebookMedia_Message_N = true;

         return  ;
      }


      #region Private Attributes

      protected bool gxTv_SdtFacebookMedia_Recipient_N ;
      protected bool gxTv_SdtFacebookMedia_Message_N ;
      protected SdtFacebookMedia_recipient gxTv_SdtFacebookMedia_Recipient=null ;
      protected SdtFacebookMedia_message gxTv_SdtFacebookMedia_Message=null ;

      #endregion

	#region Static Type Properties

	[XmlIgnore][SoapIgnore]
	static GXTypeInfo _typeProps;

	#endregion
   }
   #region Rest interface
   [DataContract(Name = @"FacebookMedia", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookMedia_RESTInterface : GxGenericCollectionItem<SdtFacebookMedia>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookMedia_RESTInterface() : base()
      {	
      }

      public SdtFacebookMedia_RESTInterface( SdtFacebookMedia psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// The getter checks ShouldSerialize before touching sdt.gxTpr_Recipient, so serializing
      /// never creates a recipient as a side effect. Each read returns a new wrapper around the
      /// same recipient.
      /// </summary>
      [DataMember(Name="recipient", Order=0 , EmitDefaultValue=false)]
      public  SdtFacebookMedia_recipient_RESTInterface gxTpr_Recipient 
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Recipient_Json())
            return new SdtFacebookMedia_recipient_RESTInterface(sdt.gxTpr_Recipient);
	  else
	    return null;
         }
         set { 
            sdt.gxTpr_Recipient = value.sdt;
         }  

      }

      /// <summary>
      /// Same rule as recipient: null when no message exists or it would not serialize, so
      /// EmitDefaultValue=false drops the member.
      /// </summary>
      [DataMember(Name="message", Order=1 , EmitDefaultValue=false)]
      public  SdtFacebookMedia_message_RESTInterface gxTpr_Message 
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Message_Json())
            return new SdtFacebookMedia_message_RESTInterface(sdt.gxTpr_Message);
	  else
	    return null;
         }
         set { 
            sdt.gxTpr_Message = value.sdt;
         }  

      }


      #endregion

      public SdtFacebookMedia sdt
      {
         get { 
            return (SdtFacebookMedia)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Supplies the wrapped media object before DataContract assigns members. This uses the
      /// parameterless constructor, so both _N flags are false.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookMedia() ;
         }
      }

   }
   #endregion
}
