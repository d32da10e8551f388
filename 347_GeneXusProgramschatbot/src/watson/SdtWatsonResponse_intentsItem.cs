/*
 * Represents one detected intent in a chatbot response as an intent name plus a confidence stored
 * as a short. Properties record changes with SetDirty, and ToJSON writes intent and then
 * confidence. The RESTInterface wrapper forwards both members for data-contract serialization,
 * turns a null confidence into 0, and creates the wrapped item before deserialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson {
[Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName="WatsonResponse.intentsItem")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlType(TypeName="WatsonResponse.intentsItem" , Namespace="Chatbot" )]
	public class SdtWatsonResponse_intentsItem : GeneXus.Utils.GxUserType
	{
		private static System.Collections.Hashtable mapper;
		 		protected String gxTv_SdtWatsonResponse_intentsItem_Intent;
		 		/// <summary>
		 		/// A short holds only whole numbers from -32768 to 32767; the field is zero until
		 		/// set, because neither constructor nor initialize assigns it.
		 		/// </summary>
		 		protected short gxTv_SdtWatsonResponse_intentsItem_Confidence;
		/// <summary>
		/// Only the intent string gets a default here; confidence keeps its field default of zero.
		/// </summary>
		public SdtWatsonResponse_intentsItem( )
		{
			gxTv_SdtWatsonResponse_intentsItem_Intent = "";
		}

		public SdtWatsonResponse_intentsItem( IGxContext context )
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("intent", gxTpr_Intent, false);

			AddObjectProperty("confidence", gxTpr_Confidence, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="intent" )]
		[XmlElement(ElementName="intent"  )]
		public String gxTpr_Intent
		{
			get {
				return gxTv_SdtWatsonResponse_intentsItem_Intent ;
			}

			set {
				gxTv_SdtWatsonResponse_intentsItem_Intent = (String)(value);
				SetDirty("Intent");
			}
		}

		[SoapElement(ElementName="confidence" )]
		[XmlElement(ElementName="confidence"   )]
		public short gxTpr_Confidence
		{
			get {
				return gxTv_SdtWatsonResponse_intentsItem_Confidence ;
			}

			set {
				gxTv_SdtWatsonResponse_intentsItem_Confidence = (short)(value);
				SetDirty("Confidence");
			}
		}
		#endregion

		/// <summary>
		/// Resets the intent but leaves confidence at whatever value it already holds.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWatsonResponse_intentsItem_Intent = "" ;
			return  ;
		}

	}
	#region Rest interface
	[System.Runtime.Serialization.DataContractAttribute(Name="WatsonResponse.intentsItem", Namespace ="Chatbot")]
	public class SdtWatsonResponse_intentsItem_RESTInterface : GxGenericCollectionItem<SdtWatsonResponse_intentsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonResponse_intentsItem_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonResponse_intentsItem_RESTInterface( SdtWatsonResponse_intentsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="intent", Order=0)]
		public  String gxTpr_Intent
		{
			get { 
				return sdt.gxTpr_Intent;
			}
			set { 
				sdt.gxTpr_Intent = (String)(value);
			}
		}

		/// <summary>
		/// Nullable so that a null JSON value is accepted: the setter maps null to 0 and keeps any
		/// other value, so 5 stays 5.
		/// </summary>
		[DataMember(Name="confidence", Order=1)]
		public  Nullable< short >  gxTpr_Confidence
		{
			get { 
				return sdt.gxTpr_Confidence;
			}
			set { 
				sdt.gxTpr_Confidence = (short)(value.HasValue ? value.Value : 0);
			}
		}
		#endregion

		public SdtWatsonResponse_intentsItem sdt
		{
			get { 
				return (SdtWatsonResponse_intentsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped item first, because deserialization skips constructors and the
		/// setters above would otherwise have no object to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null)
			{
				sdt = new SdtWatsonResponse_intentsItem() ;
			}
		}
	}
	#endregion
}
