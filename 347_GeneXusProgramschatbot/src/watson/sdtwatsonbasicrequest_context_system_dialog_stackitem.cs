/*
 * Represents one entry of the system dialog stack: a single dialog_node string, with a REST
 * data-contract wrapper around it. The SDT always writes dialog_node in ToJSON and always reports
 * itself as serializable, so every stack entry appears in output even when its node is empty. The
 * wrapper uses the "wrapped" JSON serialization setting, unlike the "default" setting of the other
 * wrappers here, and forwards its single member to the SDT.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GeneXus.Programs.chatbot.watson {
   [Serializable]
	[XmlSerializerFormat]
	[XmlRoot(ElementName="WatsonBasicRequest.context.system.dialog_stackItem")]
	[XmlType(TypeName="WatsonBasicRequest.context.system.dialog_stackItem", Namespace="Chatbot" )]
	public class SdtWatsonBasicRequest_context_system_dialog_stackItem : GxUserType
	{
		private static Hashtable mapper;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Both constructors start dialog_node as "", so an unset node is written as an empty
		/// string.
		/// </summary>
		public SdtWatsonBasicRequest_context_system_dialog_stackItem( )
		{
			gxTv_SdtWatsonBasicRequest_context_system_dialog_stackItem_Dialog_node = "";
		}

		public SdtWatsonBasicRequest_context_system_dialog_stackItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Nothing in this class adds to the static mapper, so lookups return null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (String) mapper[value];

		}
		 public override void ToJSON()
		{
			ToJSON(true) ;
		}
		 public override void ToJSON(bool includeState)
		{
			AddObjectProperty("dialog_node", gxTpr_Dialog_node, false);

		}

		[SoapElement(ElementName="dialog_node" )]
		[XmlElement(ElementName="dialog_node"  )]
		public string gxTpr_Dialog_node
		{
			get { 
				return gxTv_SdtWatsonBasicRequest_context_system_dialog_stackItem_Dialog_node ;
			}
			set { 
				gxTv_SdtWatsonBasicRequest_context_system_dialog_stackItem_Dialog_node = value;
				SetDirty("Dialog_node");
			}
		}

		/// <summary>
		/// Always true, so an item is not skipped for being empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}

			set{
				_typeProps = value;
			}
		}

		public void initialize()
		{
			gxTv_SdtWatsonBasicRequest_context_system_dialog_stackItem_Dialog_node = "";
			return  ;
		}

		protected string gxTv_SdtWatsonBasicRequest_context_system_dialog_stackItem_Dialog_node ;
	}

	[DataContract(Name = @"WatsonBasicRequest.context.system.dialog_stackItem", Namespace = "Chatbot")]
	[GxJsonSerialization("wrapped")]
	public class SdtWatsonBasicRequest_context_system_dialog_stackItem_RESTInterface : GxGenericCollectionItem<SdtWatsonBasicRequest_context_system_dialog_stackItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonBasicRequest_context_system_dialog_stackItem_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonBasicRequest_context_system_dialog_stackItem_RESTInterface( SdtWatsonBasicRequest_context_system_dialog_stackItem psdt ) : base(psdt)
		{	
		}

		#region Json

		/// <summary>
		/// Has no EmitDefaultValue=false, so dialog_node is sent even when empty.
		/// </summary>
		[DataMember(Name="dialog_node", Order=0)]
		public  string gxTpr_Dialog_node
		{
			get { 
				return sdt.gxTpr_Dialog_node;

			}
			set { 
				sdt.gxTpr_Dialog_node = value;
			}
		
		}


		#endregion




		public SdtWatsonBasicRequest_context_system_dialog_stackItem sdt
		{
			get { 
				return (SdtWatsonBasicRequest_context_system_dialog_stackItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a context-free SDT before deserialized members are assigned, since constructors
		/// are not run then.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWatsonBasicRequest_context_system_dialog_stackItem() ;
			}
		}

	}
}
