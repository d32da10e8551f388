/*
 * Holds the four text settings of a button confirmation prompt (OK text, Cancel text, message and
 * title) and exposes them to XML/SOAP, GeneXus JSON and a DataContract REST layer.
 * SdtgxuiButton_Confirmation owns the backing strings. Each of its property setters stores the
 * value and records the change through SetDirty. SdtgxuiButton_Confirmation_RESTInterface holds no
 * data of its own: each member reads and writes through the wrapped instance in sdt, so both views
 * share one state. The wrapper needs sdt to be non-null before any member is touched, and its
 * constructor or the deserialization hook supplies it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra
{
	 [XmlRoot(ElementName="gxuiButton.Confirmation")]
	 [XmlType(TypeName="gxuiButton.Confirmation", Namespace="Jalnora.NormeTra" )]
	 [XmlSerializerFormat]
	 [Serializable]
	 public class SdtgxuiButton_Confirmation : GxUserType
	 {
		 /// <summary>
		 /// Shared by all instances and only ever assigned an empty Hashtable, so lookups through
		 /// JsonMap find no entry.
		 /// </summary>
		 private static  Hashtable mapper;
		 protected String gxTv_SdtgxuiButton_Confirmation_Okbuttontext ;
		 protected String gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext ;
		 protected String gxTv_SdtgxuiButton_Confirmation_Message ;
		 protected String gxTv_SdtgxuiButton_Confirmation_Title ;
		
		 /// <summary>
		 /// Sets the strings to empty directly instead of calling initialize, and does not assign
		 /// context.
		 /// </summary>
		 public SdtgxuiButton_Confirmation( )
		 {
			 gxTv_SdtgxuiButton_Confirmation_Okbuttontext = "";
			 gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext = "";
			 gxTv_SdtgxuiButton_Confirmation_Message = "";
			 gxTv_SdtgxuiButton_Confirmation_Title = "";
		}
		public SdtgxuiButton_Confirmation( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Creates the map on first call. Since no keys are ever added, every name returns null,
		/// and a null key would make Hashtable throw.
		/// </summary>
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
		}

		/// <summary>
		/// Emits the four values under their JSON names whatever includeState is. The names passed
		/// to SetDirty (for example "Okbuttontext") differ in case from these names (for example
		/// "OKButtonText").
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("OKButtonText", gxTpr_Okbuttontext, false);
			AddObjectProperty("CancelButtonText", gxTpr_Cancelbuttontext, false);
			AddObjectProperty("Message", gxTpr_Message, false);
			AddObjectProperty("Title", gxTpr_Title, false);
		}
		[SoapElement(ElementName="OKButtonText" )]
		[XmlElement(ElementName="OKButtonText"   )]
		public  String gxTpr_Okbuttontext
		{
			get { 
				return gxTv_SdtgxuiButton_Confirmation_Okbuttontext ;
			}
			set { 
				gxTv_SdtgxuiButton_Confirmation_Okbuttontext = (String)(value);
				SetDirty("Okbuttontext");
			}
		}

		[XmlElement(ElementName="CancelButtonText"   )]
		[SoapElement(ElementName="CancelButtonText" )]
		public  String gxTpr_Cancelbuttontext
		{
			get { 
				return gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext ;
			}
			set { 
				gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext = (String)(value);
				SetDirty("Cancelbuttontext");
			}
		}

		[SoapElement(ElementName="Message" )]
		[XmlElement(ElementName="Message"   )]
		public  String gxTpr_Message
		{
			get { 
				return gxTv_SdtgxuiButton_Confirmation_Message ;
			}
			set { 
				gxTv_SdtgxuiButton_Confirmation_Message = (String)(value);
				SetDirty("Message");
			}
		}

		[SoapElement(ElementName="Title" )]
		[XmlElement(ElementName="Title"   )]
		public  String gxTpr_Title
		{
			get { 
				return gxTv_SdtgxuiButton_Confirmation_Title ;
			}
			set { 
				gxTv_SdtgxuiButton_Confirmation_Title = (String)(value);
				SetDirty("Title");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize( )
		{
			gxTv_SdtgxuiButton_Confirmation_Okbuttontext = "";
			gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext = "";
			gxTv_SdtgxuiButton_Confirmation_Message = "";
			gxTv_SdtgxuiButton_Confirmation_Title = "";

			return  ;
		}

	}
	[DataContract(Name="gxuiButton.Confirmation", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtgxuiButton_Confirmation_RESTInterface : GxGenericCollectionItem<SdtgxuiButton_Confirmation> ,  IRequiresSessionState {
		public SdtgxuiButton_Confirmation_RESTInterface( ) : base()
		{
		}

		public SdtgxuiButton_Confirmation_RESTInterface( SdtgxuiButton_Confirmation psdt ) : base(psdt)
		{
		}

		 [DataMember(Name="OKButtonText", Order=0)]
		 public  string gxTpr_Okbuttontext
		 {
			  get { 
					// StringUtil.RTrim drops trailing blanks on read, while the setter below
					// stores the value untrimmed; for example, "OK  " is stored as given but read
					// back as "OK".
					return StringUtil.RTrim(sdt.gxTpr_Okbuttontext);
			  }

			  set { 
					sdt.gxTpr_Okbuttontext = value;
			  }

		 }

		 [DataMember(Name="CancelButtonText", Order=1)]
		 public  string gxTpr_Cancelbuttontext
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Cancelbuttontext);
			  }

			  set { 
					sdt.gxTpr_Cancelbuttontext = value;
			  }

		 }

		 [DataMember(Name="Message", Order=2)]
		 public  string gxTpr_Message
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Message);
			  }

			  set { 
					sdt.gxTpr_Message = value;
			  }

		 }

		 [DataMember(Name="Title", Order=3)]
		 public  string gxTpr_Title
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Title);
			  }

			  set { 
					sdt.gxTpr_Title = value;
			  }

		 }


		public SdtgxuiButton_Confirmation sdt
		{
			get { 
				return (SdtgxuiButton_Confirmation)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so without this hook sdt would
		/// be null when the first member setter forwards to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiButton_Confirmation() ;
			}
		}
	}
}
