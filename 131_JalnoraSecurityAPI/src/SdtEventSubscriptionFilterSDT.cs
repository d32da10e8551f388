/*
 * Holds a filter over event subscriptions as seven strings (Id, Descripction, Status, Event,
 * FileName, ClassName, MethodName), readable through XML, SOAP and JSON via the GeneXus runtime.
 * Each value is kept in a protected field behind a gxTpr_ property whose setter marks that member
 * dirty, and ToJSON reads back through the same properties. Both constructors leave every string
 * at "" rather than null.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.XPath;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Services;
using GeneXus.Metadata;
namespace Jalnora.Security.API{
	/// <summary>
	/// In the "jalnora.security" namespace; no REST wrapper is defined for this type.
	/// </summary>
	[XmlRootAttribute(ElementName="EventSubscriptionFilterSDT" )]
	[XmlType(TypeName="EventSubscriptionFilterSDT" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormatAttribute]
	public class SdtEventSubscriptionFilterSDT : GxUserType
	{
		/// <summary>
		/// Static and created lazily by JsonMap; nothing in this class adds entries, so it maps no
		/// names.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtEventSubscriptionFilterSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtEventSubscriptionFilterSDT_Id = "";
			gxTv_SdtEventSubscriptionFilterSDT_Descripction = "";
			gxTv_SdtEventSubscriptionFilterSDT_Status = "";
			gxTv_SdtEventSubscriptionFilterSDT_Event = "";
			gxTv_SdtEventSubscriptionFilterSDT_Filename = "";
			gxTv_SdtEventSubscriptionFilterSDT_Classname = "";
			gxTv_SdtEventSubscriptionFilterSDT_Methodname = "";

		}

		/// <summary>
		/// Stores the context on the base class and lets initialize set the same seven empty
		/// strings as the parameterless constructor.
		/// </summary>
		public SdtEventSubscriptionFilterSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Returns null for every key because the table stays empty; a null key makes Hashtable
		/// throw.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			bool includeState = true;
			ToJSON(includeState);
			return;
		}

		/// <summary>
		/// includeState is not read; the seven members go out in declaration order under their XML
		/// element names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);

			// "Descripction" is spelled this way in the JSON key, the XML element and the dirty
			// key alike, so anything matching on it must use that spelling.
			AddObjectProperty("Descripction", gxTpr_Descripction, false);

			AddObjectProperty("Status", gxTpr_Status, false);

			AddObjectProperty("Event", gxTpr_Event, false);

			AddObjectProperty("FileName", gxTpr_Filename, false);

			AddObjectProperty("ClassName", gxTpr_Classname, false);

			AddObjectProperty("MethodName", gxTpr_Methodname, false);

			return;
		}


		[  SoapElement( ElementName = "Id" )]
		[  XmlElement( ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtEventSubscriptionFilterSDT_Id; 
			}
			set {
				gxTv_SdtEventSubscriptionFilterSDT_Id = (string)(value);
				SetDirty("Id");
			}
		}

		[  SoapElement( ElementName = "Descripction" )]
		[  XmlElement( ElementName = "Descripction"   )]
		public string gxTpr_Descripction
		{
			get {
				return gxTv_SdtEventSubscriptionFilterSDT_Descripction; 
			}
			set {
				gxTv_SdtEventSubscriptionFilterSDT_Descripction = (string)(value);
				SetDirty("Descripction");
			}
		}

		[  SoapElement( ElementName = "Status" )]
		[  XmlElement( ElementName = "Status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtEventSubscriptionFilterSDT_Status; 
			}
			set {
				gxTv_SdtEventSubscriptionFilterSDT_Status = (string)(value);
				SetDirty("Status");
			}
		}

		[  SoapElement( ElementName = "Event" )]
		[  XmlElement( ElementName = "Event"   )]
		public string gxTpr_Event
		{
			get {
				return gxTv_SdtEventSubscriptionFilterSDT_Event; 
			}
			set {
				gxTv_SdtEventSubscriptionFilterSDT_Event = (string)(value);
				SetDirty("Event");
			}
		}

		[  SoapElement( ElementName = "FileName" )]
		[  XmlElement( ElementName = "FileName"   )]
		public string gxTpr_Filename
		{
			get {
				return gxTv_SdtEventSubscriptionFilterSDT_Filename; 
			}
			set {
				gxTv_SdtEventSubscriptionFilterSDT_Filename = (string)(value);
				// The dirty key "Filename" differs in case from the element and JSON name
				// "FileName"; the same holds for Classname and Methodname.
				SetDirty("Filename");
			}
		}

		[  SoapElement( ElementName = "ClassName" )]
		[  XmlElement( ElementName = "ClassName"   )]
		public string gxTpr_Classname
		{
			get {
				return gxTv_SdtEventSubscriptionFilterSDT_Classname; 
			}
			set {
				gxTv_SdtEventSubscriptionFilterSDT_Classname = (string)(value);
				SetDirty("Classname");
			}
		}

		[  SoapElement( ElementName = "MethodName" )]
		[  XmlElement( ElementName = "MethodName"   )]
		public string gxTpr_Methodname
		{
			get {
				return gxTv_SdtEventSubscriptionFilterSDT_Methodname; 
			}
			set {
				gxTv_SdtEventSubscriptionFilterSDT_Methodname = (string)(value);
				SetDirty("Methodname");
			}
		}




		/// <summary>
		/// Public and callable again later: it resets all seven strings to "", discarding any
		/// values set before.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtEventSubscriptionFilterSDT_Id = "";
			gxTv_SdtEventSubscriptionFilterSDT_Descripction = "";
			gxTv_SdtEventSubscriptionFilterSDT_Status = "";
			gxTv_SdtEventSubscriptionFilterSDT_Event = "";
			gxTv_SdtEventSubscriptionFilterSDT_Filename = "";
			gxTv_SdtEventSubscriptionFilterSDT_Classname = "";
			gxTv_SdtEventSubscriptionFilterSDT_Methodname = "";


			return;
		}




		/// <summary>
		/// Protected backing fields; writes made to them directly skip SetDirty, unlike writes
		/// through the properties.
		/// </summary>
		protected string gxTv_SdtEventSubscriptionFilterSDT_Id;
		protected string gxTv_SdtEventSubscriptionFilterSDT_Descripction;
		protected string gxTv_SdtEventSubscriptionFilterSDT_Status;
		protected string gxTv_SdtEventSubscriptionFilterSDT_Event;
		protected string gxTv_SdtEventSubscriptionFilterSDT_Filename;
		protected string gxTv_SdtEventSubscriptionFilterSDT_Classname;
		protected string gxTv_SdtEventSubscriptionFilterSDT_Methodname;
	}
}
