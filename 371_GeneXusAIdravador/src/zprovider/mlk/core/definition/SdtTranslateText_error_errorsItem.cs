/*
 * Defines one entry of a translation error's errors list, holding domain, message, reason and
 * extendedHelp strings, plus its data-contract wrapper for REST. The user type serializes through
 * its XML/SOAP attributes and through ToJSON, and each property setter records the changed field
 * with SetDirty. The REST wrapper forwards the four properties to a wrapped
 * SdtTranslateText_error_errorsItem, creating one during deserialization when none is set.
 */
using System;
using System.Runtime.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	[XmlType(TypeName =  "TranslateText.error.errorsItem" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "TranslateText.error.errorsItem")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTranslateText_error_errorsItem : GxUserType
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Starts every field as an empty string rather than null; the context constructor reaches
		/// the same state through initialize.
		/// </summary>
		public SdtTranslateText_error_errorsItem( )
		{
			gxTv_SdtTranslateText_error_errorsItem_Domain = "";
			gxTv_SdtTranslateText_error_errorsItem_Message = "";
			gxTv_SdtTranslateText_error_errorsItem_Reason = "";
			gxTv_SdtTranslateText_error_errorsItem_Extendedhelp = "";
		}

		public SdtTranslateText_error_errorsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// The static map starts empty and nothing here fills it, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates with includeState true; the overload below writes the same four properties
		/// whatever the flag is.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// JSON keys are lower camel case, so the Extendedhelp property is written as
			// "extendedHelp".
			AddObjectProperty("domain", gxTpr_Domain, false);
			AddObjectProperty("message", gxTpr_Message, false);
			AddObjectProperty("reason", gxTpr_Reason, false);
			AddObjectProperty("extendedHelp", gxTpr_Extendedhelp, false);
			return;
		}

		[SoapElement(ElementName="domain")]
		[XmlElement(ElementName="domain")]
		public string gxTpr_Domain
		{
			get {
				return gxTv_SdtTranslateText_error_errorsItem_Domain; 
			}
			// Each setter passes SetDirty its property name without the gxTpr_ prefix.
			set { 
				gxTv_SdtTranslateText_error_errorsItem_Domain = value;
				SetDirty("Domain");
			}
		}

		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtTranslateText_error_errorsItem_Message; 
			}
			set { 
				gxTv_SdtTranslateText_error_errorsItem_Message = value;
				SetDirty("Message");
			}
		}

		[SoapElement(ElementName="reason")]
		[XmlElement(ElementName="reason")]
		public string gxTpr_Reason
		{
			get {
				return gxTv_SdtTranslateText_error_errorsItem_Reason; 
			}
			set { 
				gxTv_SdtTranslateText_error_errorsItem_Reason = value;
				SetDirty("Reason");
			}
		}

		[SoapElement(ElementName="extendedHelp")]
		[XmlElement(ElementName="extendedHelp")]
		public string gxTpr_Extendedhelp
		{
			get {
				return gxTv_SdtTranslateText_error_errorsItem_Extendedhelp; 
			}
			set { 
				gxTv_SdtTranslateText_error_errorsItem_Extendedhelp = value;
				SetDirty("Extendedhelp");
			}
		}

		/// <summary>
		/// Answers true regardless of the field contents.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[SoapIgnore]
		[XmlIgnore]

		static GXTypeInfo _typeProps;
		/// <summary>
		/// Backing fields; both constructors set them to empty strings before any setter runs.
		/// </summary>
		protected string gxTv_SdtTranslateText_error_errorsItem_Domain;
		protected string gxTv_SdtTranslateText_error_errorsItem_Message;
		protected string gxTv_SdtTranslateText_error_errorsItem_Reason;
		protected string gxTv_SdtTranslateText_error_errorsItem_Extendedhelp;
		
		public void initialize( )
		{
			gxTv_SdtTranslateText_error_errorsItem_Domain = "";
			gxTv_SdtTranslateText_error_errorsItem_Message = "";
			gxTv_SdtTranslateText_error_errorsItem_Reason = "";
			gxTv_SdtTranslateText_error_errorsItem_Extendedhelp = "";
			return  ;
		}
	}

	/// <summary>
	/// This item is marked "wrapped" for JSON, unlike the error wrapper, which uses "default".
	/// </summary>
	[DataContract(Name = @"TranslateText.error.errorsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtTranslateText_error_errorsItem_RESTInterface : GxGenericCollectionItem<SdtTranslateText_error_errorsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslateText_error_errorsItem_RESTInterface() : base()
		{	
		}

		public SdtTranslateText_error_errorsItem_RESTInterface( SdtTranslateText_error_errorsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "domain" , Order = 0 )]
		public string gxTpr_Domain
		{
			get { 
					return sdt.gxTpr_Domain;
			}
			set { 
				sdt.gxTpr_Domain = value;
			}
		}	

		[DataMember(Name = "message" , Order = 1 )]
		public string gxTpr_Message
		{
			get { 
					return sdt.gxTpr_Message;
			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}	

		[DataMember(Name = "reason" , Order = 2 )]
		public string gxTpr_Reason
		{
			get { 
					return sdt.gxTpr_Reason;
			}
			set { 
				sdt.gxTpr_Reason = value;
			}
		}	

		[DataMember(Name = "extendedHelp" , Order = 3 )]
		public string gxTpr_Extendedhelp
		{
			get { 
					return sdt.gxTpr_Extendedhelp;
			}
			set { 
				sdt.gxTpr_Extendedhelp = value;
			}
		}			
		#endregion

		/// <summary>
		/// Casts the base item's Sdt, so a base object of another type throws InvalidCastException
		/// here.
		/// </summary>
		public SdtTranslateText_error_errorsItem sdt
		{
			get { 
				return (SdtTranslateText_error_errorsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the member setters during data-contract deserialization, which does not call
		/// constructors, so the forwarding setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranslateText_error_errorsItem() ;
			}
		}
	}
}
