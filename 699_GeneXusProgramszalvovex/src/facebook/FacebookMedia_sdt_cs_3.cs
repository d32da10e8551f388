/*
 * Carries the recipient id of a media message as a single string, with JSON, XML/SOAP and REST
 * forms. id has no presence flag. It defaults to "" in both constructors and is always emitted.
 * The REST class forwards id straight to the wrapped instance.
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
   [XmlRoot(ElementName="FacebookMedia.recipient")]
   [Serializable]
    [XmlType(TypeName = "FacebookMedia.recipient" , Namespace = "ZalvoVex" )]
   [XmlSerializerFormat]
   public class SdtFacebookMedia_recipient : GxUserType
   {
      public SdtFacebookMedia_recipient( )
      {
         /* Constructor for serialization */
         gxTv_SdtFacebookMedia_recipient_Id = "";
      }

      public SdtFacebookMedia_recipient(IGxContext context)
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
      /// includeState is unused. A recipient whose id was never set still produces {"id":""}.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTpr_Id, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtFacebookMedia_recipient_Id; 
         }

         set {
            gxTv_SdtFacebookMedia_recipient_Id = value;
            SetDirty("Id");
         }

      }


      /// <summary>
      /// Always true, so a parent that holds any recipient object counts it as worth serializing,
      /// whatever the id.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

	#endregion

	#region Attribute Type Info
	/// <summary>
	/// The static field behind it is shared by every recipient instance.
	/// </summary>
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
         gxTv_SdtFacebookMedia_recipient_Id = "";
         return  ;
      }


      #region Private Attributes

      protected string gxTv_SdtFacebookMedia_recipient_Id ;

      #endregion

	#region Static Type Properties

	[XmlIgnore][SoapIgnore]
	static GXTypeInfo _typeProps;

	#endregion
   }
   #region Rest interface
   /// <summary>
   /// DataContract view with a single member, id, which is emitted even when empty.
   /// </summary>
   [DataContract(Name = @"FacebookMedia.recipient", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookMedia_recipient_RESTInterface : GxGenericCollectionItem<SdtFacebookMedia_recipient>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookMedia_recipient_RESTInterface() : base()
      {	
      }

      public SdtFacebookMedia_recipient_RESTInterface( SdtFacebookMedia_recipient psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember(Name="id", Order=0 )]
      public  string gxTpr_Id 
      {
         get { 
            return sdt.gxTpr_Id;

         }
         set { 
            sdt.gxTpr_Id = value;
         }  

      }


      #endregion

      public SdtFacebookMedia_recipient sdt
      {
         get { 
            return (SdtFacebookMedia_recipient)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped recipient before DataContract calls the id setter, since that setter
      /// writes through sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookMedia_recipient() ;
         }
      }

   }
   #endregion
}
