/*
 * Describes one visited dialog node with three strings (dialog_node, title and conditions) for
 * XML/SOAP, GeneXus JSON and REST. The parameterless constructor and initialize both set every
 * field to empty, and the setters record changes through SetDirty. The REST wrapper forwards each
 * member to the same SDT instance held in sdt.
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
	[XmlRoot(ElementName="Suggestion.output.nodes_visited_detailsItem")]
	[XmlType(TypeName="Suggestion.output.nodes_visited_detailsItem" , Namespace="Chatbot" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtSuggestion_output_nodes_visited_detailsItem : GeneXus.Utils.GxUserType
	{
		public SdtSuggestion_output_nodes_visited_detailsItem( )
		{
			gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Dialog_node="";
			gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Title="";
			gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Conditions="";
		}

		/// <summary>
		/// Binds the context and calls initialize, which resets all three strings to empty.
		/// </summary>
		public SdtSuggestion_output_nodes_visited_detailsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		/// <summary>
		/// Private static map that nothing in this class fills, so JsonMap returns null for every
		/// key; it is created on the first lookup and shared by every instance.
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
		/// Adds dialog_node, title and conditions in declaration order on every call, ignoring
		/// includeState; empty strings are added as they are.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("dialog_node", gxTpr_Dialog_node, false);
			AddObjectProperty("title", gxTpr_Title, false);
			AddObjectProperty("conditions", gxTpr_Conditions, false);
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Each setter marks its member dirty by name (Dialog_node, Title, Conditions) after
		/// storing the value, so both the XML binding and the REST wrapper record changes.
		/// </summary>
		[XmlElement(ElementName="dialog_node")]
		[SoapElement(ElementName="dialog_node" )]
		public string gxTpr_Dialog_node
		{
			get {
				return gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Dialog_node ;
			}
			set {
				gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Dialog_node = value;
				SetDirty("Dialog_node");
			}
		}

		[XmlElement(ElementName="title")]
		[SoapElement(ElementName="title" )]
		public string gxTpr_Title
		{
			get {
				return gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Title ;
			}
			set {
				gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Title = value;
				SetDirty("Title");
			}
		}

		[XmlElement(ElementName="conditions")]
		[SoapElement(ElementName="conditions" )]
		public string gxTpr_Conditions
		{
			get {
				return gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Conditions ;
			}
			set {
				gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Conditions = value;
				SetDirty("Conditions");
			}
		}

		/// <summary>
		/// Returns true unconditionally, so the item is always part of the JSON even if all three
		/// strings are empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return(	true)	;
		}
		#endregion

		#region Extra
		/// <summary>
		/// Backed by the static _typeProps, so a value set on one instance is seen by all of them.
		/// </summary>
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
			gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Dialog_node = "";
			gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Title = "";
			gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Conditions = "";
			return  ;
		}

		#region Declaration

		protected string gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Dialog_node;
		protected string gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Title;
		protected string gxTv_SdtSuggestion_output_nodes_visited_detailsItem_Conditions;

		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[System.Runtime.Serialization.DataContractAttribute(Name = "Suggestion.output.nodes_visited_detailsItem", Namespace = "Chatbot")]
	public class SdtSuggestion_output_nodes_visited_detailsItem_RESTInterface : GxGenericCollectionItem<SdtSuggestion_output_nodes_visited_detailsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSuggestion_output_nodes_visited_detailsItem_RESTInterface( ) : base()
		{	
		}

		public SdtSuggestion_output_nodes_visited_detailsItem_RESTInterface( SdtSuggestion_output_nodes_visited_detailsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order 0, 1 and 2 place dialog_node, title and conditions in that sequence in the REST
		/// contract; these getters and setters keep no field of their own.
		/// </summary>
		[DataMember( Name="dialog_node", Order=0 )]
		public string gxTpr_Dialog_node
		{
			get { 
				return sdt.gxTpr_Dialog_node;
			}
			set {
				sdt.gxTpr_Dialog_node = value;
			}

		}

		[DataMember( Name="title", Order=1 )]
		public string gxTpr_Title
		{
			get { 
				return sdt.gxTpr_Title;
			}
			set {
				sdt.gxTpr_Title = value;
			}

		}

		[DataMember( Name="conditions", Order=2 )]
		public string gxTpr_Conditions
		{
			get { 
				return sdt.gxTpr_Conditions;
			}
			set {
				sdt.gxTpr_Conditions = value;
			}

		}
		#endregion

		#region Sdt de-serialization

		/// <summary>
		/// DataContract deserialization creates this wrapper without calling its constructors, so
		/// sdt would be null; this hook builds an empty SDT first so the member setters have a
		/// target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.chatbot.watson.SdtSuggestion_output_nodes_visited_detailsItem();
			}
		}
		#endregion
		public SdtSuggestion_output_nodes_visited_detailsItem sdt
		{
			get { 
				return (SdtSuggestion_output_nodes_visited_detailsItem)Sdt;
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
