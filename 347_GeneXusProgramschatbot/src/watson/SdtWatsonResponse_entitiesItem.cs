/*
 * Represents one recognized entity in a chatbot response as a pair of strings, entity and value.
 * Properties report each change with SetDirty, and ToJSON writes the keys entity and then value.
 * The RESTInterface wrapper mirrors both members for data-contract serialization, with Order 0 and
 * 1 matching the ToJSON order, and creates its wrapped item before deserialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson {
[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="WatsonResponse.entitiesItem" , Namespace="Chatbot" )]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName="WatsonResponse.entitiesItem")]
	public class SdtWatsonResponse_entitiesItem : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Shared, created on first use and never filled, so JsonMap maps every key to null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		 		protected String gxTv_SdtWatsonResponse_entitiesItem_Entity;
		 		protected String gxTv_SdtWatsonResponse_entitiesItem_Value;
		/// <summary>
		/// Both strings start empty, so neither is null after construction.
		/// </summary>
		public SdtWatsonResponse_entitiesItem( )
		{
			gxTv_SdtWatsonResponse_entitiesItem_Entity = "";
			gxTv_SdtWatsonResponse_entitiesItem_Value = "";
		}

		/// <summary>
		/// Sets the context before calling initialize, which applies the same empty defaults.
		/// </summary>
		public SdtWatsonResponse_entitiesItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Keys are written in a fixed order, entity first; includeState is ignored.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("entity", gxTpr_Entity, false);

			AddObjectProperty("value", gxTpr_Value, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="entity" )]
		[XmlElement(ElementName="entity"  )]
		public String gxTpr_Entity
		{
			get {
				return gxTv_SdtWatsonResponse_entitiesItem_Entity ;
			}

			set {
				gxTv_SdtWatsonResponse_entitiesItem_Entity = (String)(value);
				SetDirty("Entity");
			}
		}

		[SoapElement(ElementName="value" )]
		[XmlElement(ElementName="value"  )]
		public String gxTpr_Value
		{
			get {
				return gxTv_SdtWatsonResponse_entitiesItem_Value ;
			}

			set {
				gxTv_SdtWatsonResponse_entitiesItem_Value = (String)(value);
				SetDirty("Value");
			}
		}
		#endregion

		public void initialize( )
		{
			gxTv_SdtWatsonResponse_entitiesItem_Entity = "" ;
			gxTv_SdtWatsonResponse_entitiesItem_Value = "" ;
			return  ;
		}

	}
	#region Rest interface
	[System.Runtime.Serialization.DataContractAttribute(Name="WatsonResponse.entitiesItem", Namespace ="Chatbot")]
	public class SdtWatsonResponse_entitiesItem_RESTInterface : GxGenericCollectionItem<SdtWatsonResponse_entitiesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonResponse_entitiesItem_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonResponse_entitiesItem_RESTInterface( SdtWatsonResponse_entitiesItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="entity", Order=0)]
		public  String gxTpr_Entity
		{
			get { 
				return sdt.gxTpr_Entity;
			}
			set { 
				sdt.gxTpr_Entity = (String)(value);
			}
		}

		/// <summary>
		/// Both REST properties pass strings through unchanged, so a null read from the wire is
		/// stored in the wrapped field as null.
		/// </summary>
		[DataMember(Name="value", Order=1)]
		public  String gxTpr_Value
		{
			get { 
				return sdt.gxTpr_Value;
			}
			set { 
				sdt.gxTpr_Value = (String)(value);
			}
		}
		#endregion

		public SdtWatsonResponse_entitiesItem sdt
		{
			get { 
				return (SdtWatsonResponse_entitiesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped item before deserialization, because constructors are skipped on
		/// that path.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null)
			{
				sdt = new SdtWatsonResponse_entitiesItem() ;
			}
		}
	}
	#endregion
}
