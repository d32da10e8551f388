/*
 * Represents one Key and Value string pair, serialized under the name
 * QuickRepliesMessage.RepliesItem.PropertiesItem. The user type stores both strings in protected
 * fields, routes every write through a property setter that calls SetDirty, and emits the pair in
 * ToJSON. The REST interface class holds one instance through its sdt property and passes each
 * read and write straight to it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Core;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Application;
namespace GeneXus.Programs.zalvovex.message
{
	[XmlRoot(ElementName="QuickRepliesMessage.RepliesItem.PropertiesItem")]
	[XmlType(TypeName =  "QuickRepliesMessage.RepliesItem.PropertiesItem" , Namespace = "ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtQuickRepliesMessage_RepliesItem_PropertiesItem : GxUserType
	{
		/// <summary>
		/// Parameterless so serializers can build the object; both strings start empty rather than
		/// null.
		/// </summary>
		public SdtQuickRepliesMessage_RepliesItem_PropertiesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtQuickRepliesMessage_RepliesItem_PropertiesItem_Key = "";
			gxTv_SdtQuickRepliesMessage_RepliesItem_PropertiesItem_Value = "";
		}

		public SdtQuickRepliesMessage_RepliesItem_PropertiesItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		/// <summary>
		/// The static mapper starts empty and this class never adds to it, so JsonMap returns null
		/// for any name.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates with includeState true, a value the overload does not consult.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Key", gxTpr_Key, false);

			AddObjectProperty("Value", gxTpr_Value, false);
		}

		[ XmlElement(ElementName="Key")]
		[ SoapElement(ElementName="Key")]
		public string gxTpr_Key
		{
			get {
				return gxTv_SdtQuickRepliesMessage_RepliesItem_PropertiesItem_Key ;
			}
			set {
				gxTv_SdtQuickRepliesMessage_RepliesItem_PropertiesItem_Key = (string)(value);
				// SetDirty is called on every assignment, even when the new value equals the old
				// one.
				SetDirty("Key");
			}
		}

		[ XmlElement(ElementName="Value")]
		[ SoapElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtQuickRepliesMessage_RepliesItem_PropertiesItem_Value ;
			}
			set {
				gxTv_SdtQuickRepliesMessage_RepliesItem_PropertiesItem_Value = (string)(value);
				SetDirty("Value");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Private Attributes

		[ SoapIgnore]
		[ XmlIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// The value lives in one static field, so it is shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {_typeProps = value ;
			}
		}

		protected string gxTv_SdtQuickRepliesMessage_RepliesItem_PropertiesItem_Key;
		protected string gxTv_SdtQuickRepliesMessage_RepliesItem_PropertiesItem_Value;

		#endregion
		public void initialize( )
		{
			gxTv_SdtQuickRepliesMessage_RepliesItem_PropertiesItem_Key = "";
			gxTv_SdtQuickRepliesMessage_RepliesItem_PropertiesItem_Value = "";
		}

	}

	#region REST interface 
	[GxJsonSerialization("wrapped")]
	[DataContract(Name=@"QuickRepliesMessage.RepliesItem.PropertiesItem", Namespace =  "ZalvoVex")]
	public class SdtQuickRepliesMessage_RepliesItem_PropertiesItem_RESTInterface : GxGenericCollectionItem<SdtQuickRepliesMessage_RepliesItem_PropertiesItem>, IRequiresSessionState
	{
		public SdtQuickRepliesMessage_RepliesItem_PropertiesItem_RESTInterface( ) : base()
		{	
		}

		public SdtQuickRepliesMessage_RepliesItem_PropertiesItem_RESTInterface(SdtQuickRepliesMessage_RepliesItem_PropertiesItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The Order values put Key first and Value second in the serialized contract.
		/// </summary>
		[DataMember(Name="Key", Order=0)]
		public string gxTpr_Key
		{
			get { 
					return sdt.gxTpr_Key; 
				}
				set { 
					 sdt.gxTpr_Key = value;
				}
		}


		[DataMember(Name="Value", Order=1)]
		public string gxTpr_Value
		{
			get { 
					return sdt.gxTpr_Value; 
				}
				set { 
					 sdt.gxTpr_Value = value;
				}
		}


		#endregion

		/// <summary>
		/// Casts the base class's Sdt back to the concrete type; setting it replaces the object the
		/// properties forward to.
		/// </summary>
		public SdtQuickRepliesMessage_RepliesItem_PropertiesItem sdt
		{
			get { 
				return (SdtQuickRepliesMessage_RepliesItem_PropertiesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are read; since data contract deserialization skips constructors,
		/// sdt may be null here and the setters would fail without this object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQuickRepliesMessage_RepliesItem_PropertiesItem() ;
			}
		}
		#endregion
	}
}
