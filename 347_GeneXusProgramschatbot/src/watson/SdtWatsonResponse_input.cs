/*
 * Represents the input part of a chatbot response and holds a single text string. The string is
 * set through gxTpr_Text, which reports the change with SetDirty, and ToJSON writes it under the
 * key text. The RESTInterface class exposes the same member for data-contract serialization by
 * forwarding to the wrapped object, which checkSdt creates before deserialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson {
[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="WatsonResponse.input" , Namespace="Chatbot" )]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName="WatsonResponse.input")]
	public class SdtWatsonResponse_input : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Created on first use and left empty, so JsonMap returns null for any key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		 		protected String gxTv_SdtWatsonResponse_input_Text;
		/// <summary>
		/// Text starts empty, the same default that initialize gives the context constructor.
		/// </summary>
		public SdtWatsonResponse_input( )
		{
			gxTv_SdtWatsonResponse_input_Text = "";
		}

		public SdtWatsonResponse_input( IGxContext context )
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
		/// Writes the one key; includeState has no effect.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="text" )]
		[XmlElement(ElementName="text"  )]
		public String gxTpr_Text
		{
			get {
				return gxTv_SdtWatsonResponse_input_Text ;
			}

			set {
				gxTv_SdtWatsonResponse_input_Text = (String)(value) ;
				SetDirty("Text");
			}
		}
		#endregion

		public void initialize( )
		{
			gxTv_SdtWatsonResponse_input_Text = "" ;
			return  ;
		}

	}
	#region Rest interface
	[System.Runtime.Serialization.DataContractAttribute(Name="WatsonResponse.input", Namespace ="Chatbot")]
	public class SdtWatsonResponse_input_RESTInterface : GxGenericCollectionItem<SdtWatsonResponse_input>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonResponse_input_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonResponse_input_RESTInterface( SdtWatsonResponse_input psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="text", Order=0)]
		public  String gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text; 
			}
			set { 
				sdt.gxTpr_Text = (String)(value);
			}
		}
		#endregion

		public SdtWatsonResponse_input sdt
		{
			get { 
				return (SdtWatsonResponse_input)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Needed because the data-contract serializer builds this wrapper without calling a
		/// constructor, which leaves sdt null until this runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null)
			{
				sdt = new SdtWatsonResponse_input() ;
			}
		}
	}
	#endregion
}
