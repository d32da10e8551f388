/*
 * Models the attachment of a FacebookGrid message as a type string plus an optional nested
 * payload, and pairs it with a REST wrapper for DataContract JSON. The user type writes its own
 * JSON through ToJSON and records changed members with SetDirty. The wrapper forwards each
 * DataMember to the wrapped instance. A payload exists only once it is assigned or its getter is
 * first read, and both ToJSON and the wrapper skip it while the field is null.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml;
using System.Xml.Schema;
using System.Web.SessionState;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Runtime.Serialization.Json;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.zalvovex.facebook
{
	[Serializable]
	[XmlType(TypeName =  @"FacebookGrid.message.attachment" , Namespace = "ZalvoVex" )]
	[XmlRoot(ElementName = @"FacebookGrid.message.attachment")]
	[System.ServiceModel.XmlSerializerFormat]
	 public class SdtFacebookGrid_message_attachment : GxUserType
	{
		/// <summary>
		/// Used by serializers, this constructor only empties Type. The context stays null and the
		/// payload null flag stays false, because initialize runs only from the other constructor.
		/// </summary>
		public SdtFacebookGrid_message_attachment( )
		{
			/* Constructor for serialization */
			gxTv_SdtFacebookGrid_message_attachment_Type = "";

		}

		public SdtFacebookGrid_message_attachment(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The table is static, so all attachments share one. Nothing is ever added to it, so
		/// JsonMap returns null for every name.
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
		}

		/// <summary>
		/// includeState isn't read. Type is always passed on, even when empty, but payload only
		/// once the field is non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("type", gxTpr_Type, false);


			if (gxTv_SdtFacebookGrid_message_attachment_Payload != null)
			{
				AddObjectProperty("payload", gxTv_SdtFacebookGrid_message_attachment_Payload, false);
			}
		}

		#endregion

		#region Properties

		[ SoapElement( ElementName = "type" )]
		[XmlElement( ElementName = "type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtFacebookGrid_message_attachment_Type; 
			}
			set { 
				gxTv_SdtFacebookGrid_message_attachment_Type = value;
				SetDirty("Type");
			}
		}




		[ SoapElement( ElementName = "payload" )]
		[XmlElement( ElementName = "payload"   )]
		public SdtFacebookGrid_message_attachment_payload gxTpr_Payload
		{
			// Reading this property has side effects. It creates an empty payload with this
			// instance's context, clears the null flag and marks Payload dirty, so afterwards
			// ToJSON and the REST wrapper both include it. To test for a payload without creating
			// one, use the IsNull method.
			get { 
				if ( gxTv_SdtFacebookGrid_message_attachment_Payload == null )
				{
					gxTv_SdtFacebookGrid_message_attachment_Payload = new SdtFacebookGrid_message_attachment_payload(context);
				}
				gxTv_SdtFacebookGrid_message_attachment_Payload_N = false;
				SetDirty("Payload");
				return gxTv_SdtFacebookGrid_message_attachment_Payload; 
			}
			set {
				gxTv_SdtFacebookGrid_message_attachment_Payload_N = false;
				gxTv_SdtFacebookGrid_message_attachment_Payload = value;
				SetDirty("Payload");
			}
		}

		/// <summary>
		/// Clears both the field and its flag. The next getter read recreates an empty payload.
		/// </summary>
		public void gxTv_SdtFacebookGrid_message_attachment_Payload_SetNull()
		{
			gxTv_SdtFacebookGrid_message_attachment_Payload_N = true;
			gxTv_SdtFacebookGrid_message_attachment_Payload = null;
		}

		public bool gxTv_SdtFacebookGrid_message_attachment_Payload_IsNull()
		{
			return (gxTv_SdtFacebookGrid_message_attachment_Payload==null) ;
		}

		/// <summary>
		/// The payload class's ShouldSerializeSdtJson always returns true, so in effect this is a
		/// null check on the field.
		/// </summary>
		public bool ShouldSerializegxTpr_Payload_Json()
		{
			return  (gxTv_SdtFacebookGrid_message_attachment_Payload != null && gxTv_SdtFacebookGrid_message_attachment_Payload.ShouldSerializeSdtJson()) ;
		}
		#endregion

		#region Extensions

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Backed by a static field, so type info set through any one instance is seen by all of
		/// them.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value;
			}
		}
		public  void initialize( )
		{
			gxTv_SdtFacebookGrid_message_attachment_Type = "";
			gxTv_SdtFacebookGrid_message_attachment_Payload_N = true;
			return  ;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtFacebookGrid_message_attachment_Type;
		/// <summary>
		/// NonSerialized keeps the payload object out of binary formatter serialization of this
		/// type. Of this class's own fields, only the type string and the flag go that way.
		/// </summary>
		[NonSerialized]
		protected SdtFacebookGrid_message_attachment_payload gxTv_SdtFacebookGrid_message_attachment_Payload = null;
		protected bool gxTv_SdtFacebookGrid_message_attachment_Payload_N;
#pragma warning disable 219
		#pragma warning restore 219
		[SoapIgnore]
		[XmlIgnore]
		static private GXTypeInfo _typeProps;
		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"FacebookGrid.message.attachment", Namespace = "ZalvoVex")]
	 	public class SdtFacebookGrid_message_attachment_RESTInterface : GxGenericCollectionItem<SdtFacebookGrid_message_attachment>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFacebookGrid_message_attachment_RESTInterface( ) : base()
		{	
		}

		public SdtFacebookGrid_message_attachment_RESTInterface( SdtFacebookGrid_message_attachment psdt ) : base(psdt)
		{	
		}

        #region Json

		/// <summary>
		/// Type has no EmitDefaultValue setting, so it is always written, as an empty string when
		/// never set.
		/// </summary>
		[DataMember(Name="type", Order=0)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;
			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name="payload", Order=1 , EmitDefaultValue=false)]
		public  SdtFacebookGrid_message_attachment_payload_RESTInterface gxTpr_Payload
		{
			get { 
                // Testing first keeps the sdt getter from creating an empty payload just for
                // output. A null result is omitted from the JSON.
                if ( sdt.ShouldSerializegxTpr_Payload_Json())
					return new SdtFacebookGrid_message_attachment_payload_RESTInterface(sdt.gxTpr_Payload) ;
				else
					return null;
			}
			set { 
				// Requires a non-null value, since its wrapped payload is read directly.
				sdt.gxTpr_Payload = value.sdt;
			}
		}


		#endregion

		public SdtFacebookGrid_message_attachment sdt
		{
			get { 
				return (SdtFacebookGrid_message_attachment)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer doesn't run constructors, so this supplies an empty attachment
		/// before members arrive. It is built by the parameterless constructor, so its context is
		/// null.
		/// </summary>
		[OnDeserializing]
        private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookGrid_message_attachment();
			}
		}
	
		#region Extensions
		#endregion
	
	}
	#endregion
}
