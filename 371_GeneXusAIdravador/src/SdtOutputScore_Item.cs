/*
 * Holds one property/value pair of strings and serializes it three ways: XML and SOAP through the
 * attributes on SdtOutputScore_Item, JSON through ToJSON, and a DataContract REST shape through
 * SdtOutputScore_Item_RESTInterface. The REST wrapper stores no data of its own and reads and
 * writes the wrapped item's properties. Because of that, writes made through the wrapper are
 * recorded with SetDirty in the same way as direct writes. Both strings start empty, never null,
 * whichever constructor runs.
 */
using System;
using System.Collections;
using System.Web.SessionState;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization ;
using System.Xml ;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="OutputScore.Item")]
	[XmlType(TypeName="OutputScore.Item" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtOutputScore_Item : GxUserType
	{
		public SdtOutputScore_Item( )
		{
			gxTv_SdtOutputScore_Item_Property = "";
			gxTv_SdtOutputScore_Item_Value = "";
		}

		/// <summary>
		/// The context-taking constructor stores the context and then calls initialize, so it ends
		/// in the same empty-string state as the parameterless constructor.
		/// </summary>
		public SdtOutputScore_Item(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Created empty on the first lookup and never given entries in this class, so JsonMap
		/// returns null for every key.
		/// </summary>
		static Hashtable mapper;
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
			return  ;
		}

		/// <summary>
		/// Writes both fields under their lowercase JSON names; includeState does not change the
		/// output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("property", gxTpr_Property, false);

			AddObjectProperty("value", gxTpr_Value, false);
			return  ;
		}

		[SoapElement(ElementName="property")]
		[XmlElement(ElementName="property")]
		public string gxTpr_Property
		{
			get {
				return gxTv_SdtOutputScore_Item_Property ;
			}

			set {
				 gxTv_SdtOutputScore_Item_Property = value;
				SetDirty("Property");
			}

		}

		[SoapElement(ElementName="value")]
		[XmlElement(ElementName="value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtOutputScore_Item_Value ;
			}

			set {
				 gxTv_SdtOutputScore_Item_Value = value;
				SetDirty("Value");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[SoapIgnore]
		[XmlIgnore]
		override protected GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value ;
			}

		}

		public void initialize( )
		{
			gxTv_SdtOutputScore_Item_Property = "";
			gxTv_SdtOutputScore_Item_Value = "";
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtOutputScore_Item_Property;
		protected string gxTv_SdtOutputScore_Item_Value;
	}

	[DataContractAttribute(Name="OutputScore.Item", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtOutputScore_Item_RESTInterface : GxGenericCollectionItem<SdtOutputScore_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOutputScore_Item_RESTInterface( ) : base()
		{
		}

		public SdtOutputScore_Item_RESTInterface( SdtOutputScore_Item psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Order fixes property before value in the REST output.
		/// </summary>
		[DataMemberAttribute(Name="property", Order=0)]
		public  string gxTpr_Property
		{
			get {
				return sdt.gxTpr_Property ;
			}

			set {
				 sdt.gxTpr_Property = value;
			}

		}

		[DataMemberAttribute(Name="value", Order=1)]
		public  string gxTpr_Value
		{
			get {
				return sdt.gxTpr_Value ;
			}

			set {
				 sdt.gxTpr_Value = value;
			}

		}

		public SdtOutputScore_Item sdt
		{
			get {
				return (SdtOutputScore_Item)Sdt;
			}

			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// DataContract deserialization creates the wrapper without running a constructor, so the
		/// wrapped item can be null at this point. Creating it before any member is set keeps the
		/// forwarding setters from dereferencing null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOutputScore_Item() ;
			}
		}

	}
}
