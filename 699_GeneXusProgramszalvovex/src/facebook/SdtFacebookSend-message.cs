/*
 * Holds the message part of the send payload as one text string, which both constructors set to
 * empty. The setter stores the text and calls SetDirty. ToJSON writes the text on every call, and
 * ShouldSerializeSdtJson is fixed at true. SdtFacebookSend_message_RESTInterface passes text reads
 * and writes straight to the wrapped instance for DataContract serialization.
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
	[XmlRoot(ElementName="FacebookSend.message")]
	[XmlType(TypeName="FacebookSend.message" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFacebookSend_message : GxUserType
	{
		/// <summary>
		/// Static and never filled in this class, so JsonMap returns null for every key and throws
		/// on a null key.
		/// </summary>
		private static Hashtable mapper;
		public SdtFacebookSend_message( )
		{
			gxTv_SdtFacebookSend_message_Text = "";
		}

		public SdtFacebookSend_message( IGxContext context )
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

		[XmlElement(ElementName="text")]
		[SoapElement(ElementName="text")]
		public  string gxTpr_Text
		{
			get { 
				return gxTv_SdtFacebookSend_message_Text; 
			}
			// Accepts any string, including null; nothing here trims or validates it.
			set { 
				gxTv_SdtFacebookSend_message_Text = value;
				SetDirty("Text");
			}
		}



		public override void ToJSON()
		{
			ToJSON( true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Written even when empty, since nothing checks the text first; includeState is
			// ignored.
			AddObjectProperty("text", gxTpr_Text, false);
			return;
		}
		public override bool ShouldSerializeSdtJson()
		{
			// Fixed at true, so a parent holding this object always includes it.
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
			gxTv_SdtFacebookSend_message_Text = "";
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
		protected string gxTv_SdtFacebookSend_message_Text ;



		#endregion Declaration Declaration

	}
	#region REST Interface

	[DataContract(Name = @"FacebookSend.message", Namespace = "ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtFacebookSend_message_RESTInterface : GxGenericCollectionItem<SdtFacebookSend_message>, IRequiresSessionState
	{
		public SdtFacebookSend_message_RESTInterface() : base()
		{	
		}

		public SdtFacebookSend_message_RESTInterface( SdtFacebookSend_message psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		/// <summary>
		/// Has no EmitDefaultValue=false, so the text member is always emitted.
		/// </summary>
		[DataMember(Name="text", Order=0)]
		public  string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text; 

			}
			// Forwards to the wrapped instance, so the write reaches that instance's SetDirty
			// call.
			set { 
				 sdt.gxTpr_Text = value;
			}
		}



		#endregion

		public SdtFacebookSend_message sdt
		{
			get { 
				return (SdtFacebookSend_message)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Needed because DataContract deserialization builds the wrapper without running its
		/// constructor, leaving Sdt unset until this runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookSend_message() ;
			}
		}
	}
	#endregion
}
