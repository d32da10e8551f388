/*
 * Represents the output-map part of the system context as a user type with no data members. ToJSON
 * adds no properties, initialize sets nothing, and JsonMap's table is never filled, so every
 * lookup returns null. The RESTInterface class wraps an instance for data-contract serialization
 * and creates it before deserialization if none exists.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson {
[Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName="WatsonResponse.context.system.G0node_output_map")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlType(TypeName="WatsonResponse.context.system.G0node_output_map" , Namespace="Chatbot" )]
	public class SdtWatsonResponse_context_system_G0node_output_map : GeneXus.Utils.GxUserType
	{
		private static System.Collections.Hashtable mapper;
		public SdtWatsonResponse_context_system_G0node_output_map( )
		{
		}

		public SdtWatsonResponse_context_system_G0node_output_map( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		public override String JsonMap(String value)
		{
			// The table is created once and shared by all instances, but no entries are ever added
			// to it.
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
			return;
		}
		#endregion

		public void initialize( )
		{
			return  ;
		}

	}
	#region Rest interface
	[System.Runtime.Serialization.DataContractAttribute(Name="WatsonResponse.context.system.G0node_output_map", Namespace ="Chatbot")]
	public class SdtWatsonResponse_context_system_G0node_output_map_RESTInterface : GxGenericCollectionItem<SdtWatsonResponse_context_system_G0node_output_map>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonResponse_context_system_G0node_output_map_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonResponse_context_system_G0node_output_map_RESTInterface( SdtWatsonResponse_context_system_G0node_output_map psdt ) : base(psdt)
		{	
		}

		public SdtWatsonResponse_context_system_G0node_output_map sdt
		{
			get { 
				return (SdtWatsonResponse_context_system_G0node_output_map)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object, because data-contract deserialization skips constructors;
		/// there are no members to fill afterwards.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null)
			{
				sdt = new SdtWatsonResponse_context_system_G0node_output_map() ;
			}
		}
	}
	#endregion
}
