/*
 * Holds one generic output item made of two strings, response type and text, for the XML/SOAP,
 * GeneXus JSON and REST layers. Both constructors start the fields as empty strings, ToJSON adds
 * both keys with no null or empty check, and the REST wrapper forwards each property straight to
 * the wrapped SDT through sdt.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Search;

namespace GeneXus.Programs.chatbot.watson {
	[XmlRoot(ElementName="Suggestion.output.genericItem")]
	[XmlType(TypeName="Suggestion.output.genericItem" , Namespace="Chatbot" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtSuggestion_output_genericItem : GeneXus.Utils.GxUserType
	{
		public SdtSuggestion_output_genericItem( )
		{
			gxTv_SdtSuggestion_output_genericItem_Response_type="";
			gxTv_SdtSuggestion_output_genericItem_Text="";
		}

		/// <summary>
		/// Stores the context and calls initialize, which repeats the empty-string setup of the
		/// parameterless constructor.
		/// </summary>
		public SdtSuggestion_output_genericItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		/// <summary>
		/// Static and private; nothing in this class fills it, so every JsonMap lookup returns
		/// null.
		/// </summary>
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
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
			return;
		}

		/// <summary>
		/// Ignores includeState and adds response_type, then text, in that order, with no check for
		/// empty values.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("response_type", gxTpr_Response_type, false);
			AddObjectProperty("text", gxTpr_Text, false);
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// This setter and the one on gxTpr_Text mark the changed member dirty by name; the getters
		/// return the field as stored.
		/// </summary>
		[XmlElement(ElementName="response_type")]
		[SoapElement(ElementName="response_type" )]
		public string gxTpr_Response_type
		{
			get {
				return gxTv_SdtSuggestion_output_genericItem_Response_type ;
			}
			set {
				gxTv_SdtSuggestion_output_genericItem_Response_type = value;
				SetDirty("Response_type");
			}
		}

		[XmlElement(ElementName="text")]
		[SoapElement(ElementName="text" )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtSuggestion_output_genericItem_Text ;
			}
			set {
				gxTv_SdtSuggestion_output_genericItem_Text = value;
				SetDirty("Text");
			}
		}

		/// <summary>
		/// Always true, so this item is serialized even when both strings are empty, unlike the
		/// parent output, which tests its collections.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return(	true)	;
		}
		#endregion

		#region Extra
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps ;
			}
			set{
				_typeProps = value ;
			}
		}
		#endregion

		public void initialize( )
		{
			gxTv_SdtSuggestion_output_genericItem_Response_type = "";
			gxTv_SdtSuggestion_output_genericItem_Text = "";
			return  ;
		}

		#region Declaration

		protected string gxTv_SdtSuggestion_output_genericItem_Response_type;
		protected string gxTv_SdtSuggestion_output_genericItem_Text;

		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[System.Runtime.Serialization.DataContractAttribute(Name = "Suggestion.output.genericItem", Namespace = "Chatbot")]
	public class SdtSuggestion_output_genericItem_RESTInterface : GxGenericCollectionItem<SdtSuggestion_output_genericItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSuggestion_output_genericItem_RESTInterface( ) : base()
		{	
		}

		public SdtSuggestion_output_genericItem_RESTInterface( SdtSuggestion_output_genericItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Each REST member reads and writes through the wrapped SDT's properties, so REST writes
		/// also mark the fields dirty; Order puts response_type before text.
		/// </summary>
		[DataMember( Name="response_type", Order=0 )]
		public string gxTpr_Response_type
		{
			get { 
				return sdt.gxTpr_Response_type;
			}
			set {
				sdt.gxTpr_Response_type = value;
			}

		}

		[DataMember( Name="text", Order=1 )]
		public string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;
			}
			set {
				sdt.gxTpr_Text = value;
			}

		}
		#endregion

		#region Sdt de-serialization

		/// <summary>
		/// Creates the SDT first, since DataContract deserialization runs no constructor and the
		/// setters above dereference sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.chatbot.watson.SdtSuggestion_output_genericItem();
			}
		}
		#endregion
		public SdtSuggestion_output_genericItem sdt
		{
			get { 
				return (SdtSuggestion_output_genericItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#region Convert
		#endregion
	}
	#endregion
}
