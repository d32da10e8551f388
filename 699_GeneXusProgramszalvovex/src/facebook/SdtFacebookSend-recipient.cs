/*
 * Holds the recipient part of the send payload as one string id, which starts empty from either
 * constructor. Assigning the id calls SetDirty. ToJSON writes the id on every call, and
 * ShouldSerializeSdtJson returns true without checking anything.
 * SdtFacebookSend_recipient_RESTInterface forwards id access to the wrapped instance for
 * DataContract serialization.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
	[XmlRoot(ElementName="FacebookSend.recipient")]
	[XmlType(TypeName="FacebookSend.recipient" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFacebookSend_recipient : GxUserType
	{
		/// <summary>
		/// Shared by all instances and not filled here, so JsonMap answers null for any key.
		/// </summary>
		private static Hashtable mapper;
		public SdtFacebookSend_recipient( )
		{
			gxTv_SdtFacebookSend_recipient_Id = "";
		}

		public SdtFacebookSend_recipient( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		[XmlElement(ElementName="id")]
		[SoapElement(ElementName="id")]
		public  string gxTpr_Id
		{
			get { 
				return gxTv_SdtFacebookSend_recipient_Id; 
			}
			// Stores null or any other string unchanged; only the constructors and initialize set
			// the empty default.
			set { 
				gxTv_SdtFacebookSend_recipient_Id = value;
				SetDirty("Id");
			}
		}



		public override void ToJSON()
		{
			ToJSON( true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Emits the id even when it is empty, because no guard precedes the call.
			AddObjectProperty("id", gxTpr_Id, false);
			return;
		}
		public override bool ShouldSerializeSdtJson()
		{
			// Unconditionally true, so the decision to serialize rests with whoever holds the
			// reference.
			return true;
		}

		#region Private variables

		#endregion

		[SoapIgnore]
		[XmlIgnore]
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

		public void initialize( )
		{
			gxTv_SdtFacebookSend_recipient_Id = "";
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;


		#region GxUnknownProperties implementation


		#endregion GxUnknownProperties implementation

		#region GxSilentList
		#endregion GxSilentList

		#region Declaration Declaration
		protected string gxTv_SdtFacebookSend_recipient_Id ;



		#endregion Declaration Declaration

	}
	#region REST Interface

	[DataContract(Name = @"FacebookSend.recipient", Namespace = "ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtFacebookSend_recipient_RESTInterface : GxGenericCollectionItem<SdtFacebookSend_recipient>, IRequiresSessionState
	{
		public SdtFacebookSend_recipient_RESTInterface() : base()
		{	
		}

		public SdtFacebookSend_recipient_RESTInterface( SdtFacebookSend_recipient psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		/// <summary>
		/// Without EmitDefaultValue=false, the id appears in the output even when it is empty.
		/// </summary>
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id; 

			}
			// The write passes through to the wrapped object's setter, which calls SetDirty.
			set { 
				 sdt.gxTpr_Id = value;
			}
		}



		#endregion

		public SdtFacebookSend_recipient sdt
		{
			get { 
				return (SdtFacebookSend_recipient)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a fresh wrapped instance before members are set, since DataContract
		/// deserialization does not call the constructors above.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookSend_recipient() ;
			}
		}
	}
	#endregion
}
