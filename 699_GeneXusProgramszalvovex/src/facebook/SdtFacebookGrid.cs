/*
 * Models a payload with two optional nested parts, a recipient and a message, each created lazily
 * by its getter. Each part has a null flag. initialize sets the flag, and the getter, the setter
 * and SetNull keep it matched to the reference. ToJSON writes only the parts whose field is
 * non-null. ShouldSerializeSdtJson is true if either part wants to be serialized.
 * SdtFacebookGrid_RESTInterface exposes both parts through their own REST wrappers for
 * DataContract serialization and omits a part whose check fails.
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
	[XmlRoot(ElementName="FacebookGrid")]
	[XmlType(TypeName="FacebookGrid" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFacebookGrid : GxUserType
	{
		/// <summary>
		/// Static, shared and never filled here, so JsonMap always yields null.
		/// </summary>
		private static Hashtable mapper;
		public SdtFacebookGrid( )
		{
		}

		public SdtFacebookGrid( IGxContext context )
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

		[XmlElement(ElementName="recipient")]
		[SoapElement(ElementName="recipient" )]
		public GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_recipient gxTpr_Recipient
		{
			get { 
				// Reading creates an empty recipient on demand, clears its null flag and calls
				// SetDirty, so a read alone puts the recipient into later output.
				if (gxTv_SdtFacebookGrid_Recipient == null)
				{
					gxTv_SdtFacebookGrid_Recipient = new GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_recipient(context);
				}
				gxTv_SdtFacebookGrid_Recipient_N = false;
				SetDirty("Recipient");
				return gxTv_SdtFacebookGrid_Recipient; 
			}
			set {
				gxTv_SdtFacebookGrid_Recipient_N = false;
				gxTv_SdtFacebookGrid_Recipient = value;
				SetDirty("Recipient");
			}
		}

		/// <summary>
		/// Sets the flag and drops the reference, so ToJSON and the REST view leave the recipient
		/// out until it is read or assigned again.
		/// </summary>
		public void gxTv_SdtFacebookGrid_Recipient_SetNull()
		{
			gxTv_SdtFacebookGrid_Recipient_N = true;
			gxTv_SdtFacebookGrid_Recipient = null;
		}

		public bool gxTv_SdtFacebookGrid_Recipient_IsNull()
		{
			if (gxTv_SdtFacebookGrid_Recipient == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// The recipient's ShouldSerializeSdtJson always returns true, so this reduces to a null
		/// check on the field.
		/// </summary>
		public bool ShouldSerializegxTpr_Recipient_Json()
		{
			return ((this.gxTv_SdtFacebookGrid_Recipient != null) && (this.gxTv_SdtFacebookGrid_Recipient.ShouldSerializeSdtJson())) ;
		}

		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message" )]
		public GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_message gxTpr_Message
		{
			get { 
				// Same lazy creation as the recipient: any read materializes an empty message part
				// and marks it set.
				if (gxTv_SdtFacebookGrid_Message == null)
				{
					gxTv_SdtFacebookGrid_Message = new GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_message(context);
				}
				gxTv_SdtFacebookGrid_Message_N = false;
				SetDirty("Message");
				return gxTv_SdtFacebookGrid_Message; 
			}
			set {
				gxTv_SdtFacebookGrid_Message_N = false;
				gxTv_SdtFacebookGrid_Message = value;
				SetDirty("Message");
			}
		}

		public void gxTv_SdtFacebookGrid_Message_SetNull()
		{
			gxTv_SdtFacebookGrid_Message_N = true;
			gxTv_SdtFacebookGrid_Message = null;
		}

		public bool gxTv_SdtFacebookGrid_Message_IsNull()
		{
			if (gxTv_SdtFacebookGrid_Message == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Also depends on the message part's own check, which in turn asks its attachment.
		/// </summary>
		public bool ShouldSerializegxTpr_Message_Json()
		{
			return ((this.gxTv_SdtFacebookGrid_Message != null) && (this.gxTv_SdtFacebookGrid_Message.ShouldSerializeSdtJson())) ;
		}




		public override void ToJSON()
		{
			ToJSON( true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Uses the fields, not the lazy properties, so serializing never creates a missing
			// part.
			if (gxTv_SdtFacebookGrid_Recipient != null)
			{
				AddObjectProperty("recipient", gxTv_SdtFacebookGrid_Recipient, false);
			}
			if (gxTv_SdtFacebookGrid_Message != null)
			{
				AddObjectProperty("message", gxTv_SdtFacebookGrid_Message, false);
			}
			return;
		}
		public override bool ShouldSerializeSdtJson()
		{
			// For example, a recipient that was set with a null message gives true, because the
			// recipient check alone passes.
			return ShouldSerializegxTpr_Recipient_Json() || ShouldSerializegxTpr_Message_Json();
		}

		#region Private variables
		protected GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_recipient gxTv_SdtFacebookGrid_Recipient = null;
		protected GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_message gxTv_SdtFacebookGrid_Message = null;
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
			// Marks both parts as null; the parameterless constructor skips this, leaving both
			// flags false.
			gxTv_SdtFacebookGrid_Recipient_N = true;
			gxTv_SdtFacebookGrid_Message_N = true;
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;


		#region GxUnknownProperties implementation


		#endregion GxUnknownProperties implementation

		#region GxSilentList
		protected bool gxTv_SdtFacebookGrid_Recipient_N;
		protected bool gxTv_SdtFacebookGrid_Message_N;
		#endregion GxSilentList

		#region Declaration Declaration
		#endregion Declaration Declaration

	}
	#region REST Interface

	[DataContract(Name = @"FacebookGrid", Namespace = "ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtFacebookGrid_RESTInterface : GxGenericCollectionItem<SdtFacebookGrid>, IRequiresSessionState
	{
		public SdtFacebookGrid_RESTInterface() : base()
		{	
		}

		public SdtFacebookGrid_RESTInterface( SdtFacebookGrid psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		[DataMember(Name="recipient", Order=0, EmitDefaultValue = false)]
		public  GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_recipient_RESTInterface gxTpr_Recipient
		{
			get { 
				// The wrapper is created only after the check has found the part non-null, so the
				// getter call here does not create a fresh part.
				if (sdt.ShouldSerializegxTpr_Recipient_Json()) return new GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_recipient_RESTInterface(sdt.gxTpr_Recipient) ;
				else return null;
			}
			set { 
				// Takes the wrapped recipient by reference, so the wrapper and this object share
				// it; value must be non-null.
				sdt.gxTpr_Recipient = value.sdt;
			}
		}

		[DataMember(Name="message", Order=1, EmitDefaultValue = false)]
		public  GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_message_RESTInterface gxTpr_Message
		{
			get { 
				// Returns null when the message part declines serialization, and
				// EmitDefaultValue=false then drops the member.
				if (sdt.ShouldSerializegxTpr_Message_Json()) return new GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_message_RESTInterface(sdt.gxTpr_Message) ;
				else return null;
			}
			set { 
				// Shares the wrapped message part by reference; value must be non-null.
				sdt.gxTpr_Message = value.sdt;
			}
		}



		#endregion

		public SdtFacebookGrid sdt
		{
			get { 
				return (SdtFacebookGrid)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object first, because DataContract deserialization runs no
		/// constructor before the member setters use sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookGrid() ;
			}
		}
	}
	#endregion
}
