/*
 * Represents one entry of the dialog stack held by the system context, carrying a single
 * dialog_node string. The parent's collection holds these items, and each one serializes to one
 * JSON key through ToJSON. Its RESTInterface wrapper exposes the same value for data-contract
 * serialization and forwards reads and writes to the wrapped object.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson {
[Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName="WatsonResponse.context.system.dialog_stackItem")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlType(TypeName="WatsonResponse.context.system.dialog_stackItem" , Namespace="Chatbot" )]
	public class SdtWatsonResponse_context_system_dialog_stackItem : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Created on first use and never filled, so JsonMap returns null for every key and no JSON
		/// names are renamed.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		 		protected String gxTv_SdtWatsonResponse_context_system_dialog_stackItem_Dialog_node;
		/// <summary>
		/// Starts the node name as empty rather than null, the same value initialize sets for the
		/// context-aware constructor.
		/// </summary>
		public SdtWatsonResponse_context_system_dialog_stackItem( )
		{
			gxTv_SdtWatsonResponse_context_system_dialog_stackItem_Dialog_node = "";
		}

		public SdtWatsonResponse_context_system_dialog_stackItem( IGxContext context )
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
		/// includeState is not read; the single property is written through its getter.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("dialog_node", gxTpr_Dialog_node, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="dialog_node" )]
		[XmlElement(ElementName="dialog_node"  )]
		public String gxTpr_Dialog_node
		{
			get {
				return gxTv_SdtWatsonResponse_context_system_dialog_stackItem_Dialog_node ;
			}

			set {
				// Stores the value and passes the member name to SetDirty.
				gxTv_SdtWatsonResponse_context_system_dialog_stackItem_Dialog_node = (String)(value);
				SetDirty("Dialog_node");
			}
		}
		#endregion

		public void initialize( )
		{
			gxTv_SdtWatsonResponse_context_system_dialog_stackItem_Dialog_node = "" ;
			return  ;
		}

	}
	#region Rest interface
	[System.Runtime.Serialization.DataContractAttribute(Name="WatsonResponse.context.system.dialog_stackItem", Namespace ="Chatbot")]
	public class SdtWatsonResponse_context_system_dialog_stackItem_RESTInterface : GxGenericCollectionItem<SdtWatsonResponse_context_system_dialog_stackItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonResponse_context_system_dialog_stackItem_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonResponse_context_system_dialog_stackItem_RESTInterface( SdtWatsonResponse_context_system_dialog_stackItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="dialog_node", Order=0)]
		public  String gxTpr_Dialog_node
		{
			get { 
				return sdt.gxTpr_Dialog_node;
			}
			set { 
				sdt.gxTpr_Dialog_node = (String)(value);
			}
		}
		#endregion

		public SdtWatsonResponse_context_system_dialog_stackItem sdt
		{
			get { 
				return (SdtWatsonResponse_context_system_dialog_stackItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract members are set and creates the wrapped item, so the
		/// dialog_node setter has an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null)
			{
				sdt = new SdtWatsonResponse_context_system_dialog_stackItem() ;
			}
		}
	}
	#endregion
}
