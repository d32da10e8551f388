/*
 * Holds four connection settings, a host string, a 16-bit port, a secure flag and a base URL, for
 * GeneXus JSON and XML/SOAP serialization, while SdtRestSettings_RESTInterface forwards each of
 * them for DataContract REST transport. Having no nested members, it emits all four values every
 * time, with no omission rule. Its XML type and DataContract use the BelteRo namespace rather than
 * an empty one.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Xml;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
namespace GeneXus.Programs.beltero
{
	[Serializable]
	[XmlRoot(ElementName="RestSettings")]
	[XmlType(TypeName="RestSettings" , Namespace="BelteRo" )]
	[XmlSerializerFormat]
	public class SdtRestSettings : GxUserType
	{
		/// <summary>
		/// Created empty on first JsonMap call and never filled in this class, so lookups return
		/// null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Only the strings are set, so Port starts at 0 and Secure at false, and no context is
		/// assigned.
		/// </summary>
		public SdtRestSettings( )
		{
			/* Constructor for serialization */
			gxTv_SdtRestSettings_Host = "";
			gxTv_SdtRestSettings_Baseurl = "";
		}

		public SdtRestSettings(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null) {
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Host", gxTpr_Host, false);
			AddObjectProperty("Port", gxTpr_Port, false);
			AddObjectProperty("Secure", gxTpr_Secure, false);
			AddObjectProperty("BaseURL", gxTpr_Baseurl, false);
			return;
		}
		[  SoapElement( ElementName = "Host" )]
		[  XmlElement( ElementName = "Host"   )]
		public string gxTpr_Host
		{
			get { 
				return gxTv_SdtRestSettings_Host; 
			}
			set { 
				 gxTv_SdtRestSettings_Host = value;
				 SetDirty("Host");
			}
		}

		[  SoapElement( ElementName = "Port" )]
		[  XmlElement( ElementName = "Port"   )]
		public short gxTpr_Port
		{
			get { 
				return gxTv_SdtRestSettings_Port; 
			}
			set { 
				 gxTv_SdtRestSettings_Port = value;
				 SetDirty("Port");
			}
		}

		[  SoapElement( ElementName = "Secure" )]
		[  XmlElement( ElementName = "Secure"   )]
		public bool gxTpr_Secure
		{
			get { 
				return gxTv_SdtRestSettings_Secure; 
			}
			set { 
				 gxTv_SdtRestSettings_Secure = value;
				 SetDirty("Secure");
			}
		}

		[  SoapElement( ElementName = "BaseURL" )]
		[  XmlElement( ElementName = "BaseURL"   )]
		public string gxTpr_Baseurl
		{
			get { 
				return gxTv_SdtRestSettings_Baseurl; 
			}
			set { 
				 gxTv_SdtRestSettings_Baseurl = value;
				 SetDirty("Baseurl");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Resets only the two strings; Port and Secure keep their current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRestSettings_Host = "";
			gxTv_SdtRestSettings_Baseurl = "";
			return  ;
		}
		protected string gxTv_SdtRestSettings_Host;
		protected short gxTv_SdtRestSettings_Port;
		protected bool gxTv_SdtRestSettings_Secure;
		protected string gxTv_SdtRestSettings_Baseurl;
	}
	#pragma warning disable AA1801
	[DataContract(Name = @"RestSettings", Namespace = "BelteRo")]
	[GxUnWrappedJson()]
	public class SdtRestSettings_RESTInterface : GxGenericCollectionItem<SdtRestSettings>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRestSettings_RESTInterface( ) : base()
		{	
		}

		public SdtRestSettings_RESTInterface( SdtRestSettings psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "Host", Order = 0 )]
		public  string gxTpr_Host
		{
			get { 
							return sdt.gxTpr_Host; 
						}
			set { 
							sdt.gxTpr_Host = value;
						}
		}

		[DataMember( Name = "Port", Order = 1 )]
		public  short gxTpr_Port
		{
			get { 
							return sdt.gxTpr_Port; 
						}
			set { 
							sdt.gxTpr_Port = value;
						}
		}

		[DataMember( Name = "Secure", Order = 2 )]
		public bool gxTpr_Secure
		{
			get { 
							return sdt.gxTpr_Secure; 
						}
			set { 
							sdt.gxTpr_Secure = value;
						}
		}

		[DataMember( Name = "BaseURL", Order = 3 )]
		public  string gxTpr_Baseurl
		{
			get { 
							return sdt.gxTpr_Baseurl; 
						}
			set { 
							sdt.gxTpr_Baseurl = value;
						}
		}

		public SdtRestSettings sdt
		{
			get { 
				return (SdtRestSettings)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContract deserialization does not call constructors, so sdt is created here, without
		/// a context, before the members are written through it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRestSettings() ;
			}
		}
	}
	#pragma warning restore AA1801
}
