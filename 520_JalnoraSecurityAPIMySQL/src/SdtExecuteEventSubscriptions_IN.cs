/*
 * Holds the input for executing event subscriptions: an event text, an OnlyCheck flag and a JSON
 * input text, serializable to XML, SOAP and JSON. Each setter stores its value and records the
 * member as changed with SetDirty, and ToJSON writes all three members. Only the context
 * constructor runs initialize, which sets both texts to empty strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace Jalnora.Security.API
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ExecuteEventSubscriptions_IN")]
	[XmlType(TypeName =  "ExecuteEventSubscriptions_IN" , Namespace = "jalnora.security" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtExecuteEventSubscriptions_IN : GxUserType
	{
		public SdtExecuteEventSubscriptions_IN( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Stores the context and then initializes, so the texts start empty rather than null; the
		/// parameterless constructor used by serializers skips this step.
		/// </summary>
		public SdtExecuteEventSubscriptions_IN(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one table is shared by every instance; it is created on first use and the
		/// shown code adds no entries, so JsonMap returns null for any name.
		/// </summary>
		private static Hashtable mapper;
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
		/// includeState is not read; all three members are added on every call, each with false as
		/// the third argument.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Event", gxTv_SdtExecuteEventSubscriptions_IN_Event, false);


			AddObjectProperty("OnlyCheck", gxTv_SdtExecuteEventSubscriptions_IN_Onlycheck, false);


			AddObjectProperty("Input_json", gxTv_SdtExecuteEventSubscriptions_IN_Input_json, false);
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "Event" )]
		[  XmlElement( ElementName = "Event"   )]
		public string gxTpr_Event
		{
			get {
				return gxTv_SdtExecuteEventSubscriptions_IN_Event; 
			}
			set {
				gxTv_SdtExecuteEventSubscriptions_IN_Event = value;
				// The dirty mark uses the property's own name; the OnlyCheck setter records it as
				// "Onlycheck", with that casing.
				SetDirty("Event");
			}
		}




		[  XmlElement( ElementName = "OnlyCheck"   )]
		[  SoapElement( ElementName = "OnlyCheck" )]
		public bool gxTpr_Onlycheck
		{
			get {
				return gxTv_SdtExecuteEventSubscriptions_IN_Onlycheck; 
			}
			set {
				gxTv_SdtExecuteEventSubscriptions_IN_Onlycheck = value;
				SetDirty("Onlycheck");
			}
		}




		[  SoapElement( ElementName = "Input_json" )]
		[  XmlElement( ElementName = "Input_json"   )]
		public string gxTpr_Input_json
		{
			get {
				return gxTv_SdtExecuteEventSubscriptions_IN_Input_json; 
			}
			set {
				gxTv_SdtExecuteEventSubscriptions_IN_Input_json = value;
				SetDirty("Input_json");
			}
		}


		#endregion

		#region Initialization

		/// <summary>
		/// The OnlyCheck flag is not touched here, so it keeps the bool default of false.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtExecuteEventSubscriptions_IN_Event = "";


			gxTv_SdtExecuteEventSubscriptions_IN_Input_json = "";

			return  ;
		}



		#endregion

		#region Declaration
		protected string gxTv_SdtExecuteEventSubscriptions_IN_Event;
		protected bool gxTv_SdtExecuteEventSubscriptions_IN_Onlycheck;
		protected string gxTv_SdtExecuteEventSubscriptions_IN_Input_json;
		#endregion
	}
}
