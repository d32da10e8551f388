/*
 * Holds the outcome of a queue operation: message id, server message id, handle id, status text
 * and an optional list of attributes. It serializes that data as XML/SOAP elements, as GeneXus
 * JSON via ToJSON, and through a REST DataContract view. Scalar setters mark their field dirty.
 * The attribute collection is created lazily when read, and a separate _N flag records whether it
 * is marked null. SdtMessageResult_RESTInterface wraps one instance and forwards every property to
 * it, emitting attributes only when the list has items.
 */
namespace GeneXus.Programs.genexusmessagingqueue.simplequeue
{
	using System;
	using System.Collections;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	[XmlRoot(ElementName="MessageResult")]
	[XmlType(TypeName="MessageResult" , Namespace="GeneXusMessaging" )]
	[Serializable]
	public class SdtMessageResult : GxUserType
	{
		/// <summary>
		/// Unlike the context constructor, this does not call initialize, so the attribute null
		/// flag keeps its default false and context stays unset.
		/// </summary>
		public SdtMessageResult( )
		{
			/* Constructor for serialization */
			gxTv_SdtMessageResult_Messageid = "";

			gxTv_SdtMessageResult_Servermessageid = "";

			gxTv_SdtMessageResult_Messagehandleid = "";

			gxTv_SdtMessageResult_Messagestatus = "";

		}

		public SdtMessageResult(IGxContext context)
		{
			this.context = context;
			// initialize sets every string to empty and marks the attribute list as null.
			initialize();
		}

		#region Json
		/// <summary>
		/// The mapper stays empty in this class, so JsonMap returns null for any name.
		/// </summary>
		private static Hashtable mapper;public override String JsonMap(String value)
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not used. The four string properties are always written, and the
		/// attribute list only when it exists.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("MessageId", gxTpr_Messageid, false);



			AddObjectProperty("ServerMessageId", gxTpr_Servermessageid, false);



			AddObjectProperty("MessageHandleId", gxTpr_Messagehandleid, false);



			AddObjectProperty("MessageStatus", gxTpr_Messagestatus, false);



			// Reading gxTpr_Messageattributes beforehand creates an empty list, which is then
			// written here.
			if (gxTv_SdtMessageResult_Messageattributes != null)
			{
				AddObjectProperty("MessageAttributes", gxTv_SdtMessageResult_Messageattributes, false);
			}
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="MessageId")]
		[XmlElement(ElementName="MessageId")]
		public string gxTpr_Messageid
		{
			get { 
				return gxTv_SdtMessageResult_Messageid; 
			}

			// The name passed to SetDirty is the field suffix "Messageid", not the element name
			// "MessageId".
			set { 
				gxTv_SdtMessageResult_Messageid = value;
				SetDirty("Messageid");
			}

		}



		[SoapElement(ElementName="ServerMessageId")]
		[XmlElement(ElementName="ServerMessageId")]
		public string gxTpr_Servermessageid
		{
			get { 
				return gxTv_SdtMessageResult_Servermessageid; 
			}

			set { 
				gxTv_SdtMessageResult_Servermessageid = value;
				SetDirty("Servermessageid");
			}

		}



		[SoapElement(ElementName="MessageHandleId")]
		[XmlElement(ElementName="MessageHandleId")]
		public string gxTpr_Messagehandleid
		{
			get { 
				return gxTv_SdtMessageResult_Messagehandleid; 
			}

			set { 
				gxTv_SdtMessageResult_Messagehandleid = value;
				SetDirty("Messagehandleid");
			}

		}



		[SoapElement(ElementName="MessageStatus")]
		[XmlElement(ElementName="MessageStatus")]
		public string gxTpr_Messagestatus
		{
			get { 
				return gxTv_SdtMessageResult_Messagestatus; 
			}

			set { 
				gxTv_SdtMessageResult_Messagestatus = value;
				SetDirty("Messagestatus");
			}

		}


		#endregion


		#region Collections
		/// <summary>
		/// XML/SOAP view of the attribute list, with each item written as a MessageAttribute
		/// element. Its getter creates the list without marking it dirty or clearing the null flag.
		/// Its setter clears the flag but does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="MessageAttributes" )]
		[XmlArray(ElementName="MessageAttributes"  )]
		[XmlArrayItemAttribute(ElementName="MessageAttribute" , IsNullable=false )]
		public GeneXus.Utils.GXBaseCollection<SdtMessageProperty> gxTpr_Messageattributes_GXBaseCollection
		{
			get {
				if ( gxTv_SdtMessageResult_Messageattributes == null )
				{
					gxTv_SdtMessageResult_Messageattributes = new GeneXus.Utils.GXBaseCollection<SdtMessageProperty>( context, "MessageProperty", "");

				}
				return gxTv_SdtMessageResult_Messageattributes;
			}

			set {
				gxTv_SdtMessageResult_Messageattributes_N = false;
				gxTv_SdtMessageResult_Messageattributes = value;
			}
		}

		[XmlIgnore]
		public GeneXus.Utils.GXBaseCollection<SdtMessageProperty> gxTpr_Messageattributes
		{
			get {
				if ( gxTv_SdtMessageResult_Messageattributes == null )
				{
					gxTv_SdtMessageResult_Messageattributes = new GeneXus.Utils.GXBaseCollection<SdtMessageProperty>( context, "MessageProperty", "");

				}
				// Any read through this property counts as an assignment: the null flag is cleared
				// and the field is marked dirty, even if the caller only inspects the list.
				gxTv_SdtMessageResult_Messageattributes_N = false;
				SetDirty("Messageattributes");
				return gxTv_SdtMessageResult_Messageattributes;
			}

			set {
				gxTv_SdtMessageResult_Messageattributes_N = false;
				gxTv_SdtMessageResult_Messageattributes = value;
				SetDirty("Messageattributes");
			}
		}

		/// <summary>
		/// Clears both the reference and the flag, so a later read creates a fresh empty list.
		/// </summary>
		public void gxTv_SdtMessageResult_Messageattributes_SetNull()
		{
			gxTv_SdtMessageResult_Messageattributes_N = true;
			gxTv_SdtMessageResult_Messageattributes = null;
		}
		public bool gxTv_SdtMessageResult_Messageattributes_IsNull()
		{
			// Only the reference is checked, not the _N flag.
			return (gxTv_SdtMessageResult_Messageattributes == null);
		}
		public bool ShouldSerializegxTpr_Messageattributes_GXBaseCollection_Json()
		{
			// An allocated but empty list returns false; for example, after a getter created it
			// with no items, the REST view emits nothing.
			return gxTv_SdtMessageResult_Messageattributes != null && ((GXBaseCollection<SdtMessageProperty>)gxTv_SdtMessageResult_Messageattributes).Count > 0;
		}

		#endregion

		/// <summary>
		/// Always true, so this type always takes part in JSON serialization.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}




		#region GxUserType
		protected override GXTypeInfo TypeInfo
		{
			set{
				_typeProps = value;
			}
			get{
				return _typeProps;
			}
		}

		#endregion


		public void initialize()
		{

			gxTv_SdtMessageResult_Messageid = "";

			gxTv_SdtMessageResult_Servermessageid = "";

			gxTv_SdtMessageResult_Messagehandleid = "";

			gxTv_SdtMessageResult_Messagestatus = "";

			// The attribute reference is left untouched; on a fresh instance it is still null.
			gxTv_SdtMessageResult_Messageattributes_N = true;
		}

		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtMessageResult_Messageid;
		protected string gxTv_SdtMessageResult_Servermessageid;
		protected string gxTv_SdtMessageResult_Messagehandleid;
		protected string gxTv_SdtMessageResult_Messagestatus;
		/// <summary>
		/// True while the attribute list is marked null; cleared by either setter or by reading
		/// gxTpr_Messageattributes.
		/// </summary>
		protected bool gxTv_SdtMessageResult_Messageattributes_N;
		protected GeneXus.Utils.GXBaseCollection<SdtMessageProperty> gxTv_SdtMessageResult_Messageattributes;
	}


	#region Rest interface
	/// <summary>
	/// REST/DataContract view that keeps no data of its own; every property reads or writes the
	/// wrapped SdtMessageResult.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"MessageResult", Namespace = "GeneXusMessaging")]
	public class SdtMessageResult_RESTInterface : GxGenericCollectionItem<SdtMessageResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMessageResult_RESTInterface() : base()
		{
		}

		public SdtMessageResult_RESTInterface( SdtMessageResult psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		[System.Text.Json.Serialization.JsonPropertyName("MessageId"), System.Text.Json.Serialization.JsonPropertyOrder(0)]
		[DataMember(Name="MessageId", Order=0)]
		public  string gxTpr_Messageid
		{
			get { 
				return sdt.gxTpr_Messageid;
			}
			set { 
				sdt.gxTpr_Messageid = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("ServerMessageId"), System.Text.Json.Serialization.JsonPropertyOrder(1)]
		[DataMember(Name="ServerMessageId", Order=1)]
		public  string gxTpr_Servermessageid
		{
			get { 
				return sdt.gxTpr_Servermessageid;
			}
			set { 
				sdt.gxTpr_Servermessageid = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("MessageHandleId"), System.Text.Json.Serialization.JsonPropertyOrder(2)]
		[DataMember(Name="MessageHandleId", Order=2)]
		public  string gxTpr_Messagehandleid
		{
			get { 
				return sdt.gxTpr_Messagehandleid;
			}
			set { 
				sdt.gxTpr_Messagehandleid = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("MessageStatus"), System.Text.Json.Serialization.JsonPropertyOrder(3)]
		[DataMember(Name="MessageStatus", Order=3)]
		public  string gxTpr_Messagestatus
		{
			get { 
				return sdt.gxTpr_Messagestatus;
			}
			set { 
				sdt.gxTpr_Messagestatus = value;
			}
		}

		/// <summary>
		/// A null value is left out both by System.Text.Json and by DataContract serialization, so
		/// an empty attribute list does not appear in output.
		/// </summary>
		[System.Text.Json.Serialization.JsonPropertyName("MessageAttributes"), System.Text.Json.Serialization.JsonPropertyOrder(4), System.Text.Json.Serialization.JsonIgnore(Condition=System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
		[DataMember(Name="MessageAttributes", Order=4, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtMessageProperty_RESTInterface> gxTpr_Messageattributes
		{
			// Each read builds a new wrapper over the same underlying list.
			get { 
				if (sdt.ShouldSerializegxTpr_Messageattributes_GXBaseCollection_Json())
					return new GxGenericCollection<SdtMessageProperty_RESTInterface>(sdt.gxTpr_Messageattributes);
				else
					return null;
			}
			set { 
				// Items are loaded into the wrapped list through gxTpr_Messageattributes, which
				// creates the list and marks it dirty. The incoming value must be non-null because
				// LoadCollection is called on it.
				value.LoadCollection(sdt.gxTpr_Messageattributes);
			}
		}
#endregion

		[System.Text.Json.Serialization.JsonIgnore]
		public SdtMessageResult sdt
		{
			get { 
				// Casts the base item's stored object to this result type.
				return (SdtMessageResult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization can create this object without running a constructor. This
		/// hook creates an empty result before properties are set, so the forwarding setters have a
		/// target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMessageResult() ;
			}
		}
	}
	#endregion
}
