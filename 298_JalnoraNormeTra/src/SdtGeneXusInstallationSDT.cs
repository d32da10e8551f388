using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// One development-environment installation of a continuous-integration provider (the items of
	/// SdtProviderInitializationSDT's "genexus" list), identified by provider and name, in the same
	/// two-property pattern as SdtMSbuildInstallationSDT; configureprovider reads both.
	/// </summary>
	[XmlRoot(ElementName = "GeneXusInstallationSDT")]
	[XmlType(TypeName = "GeneXusInstallationSDT", Namespace = "Jalnora.NormeTra")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtGeneXusInstallationSDT : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtGeneXusInstallationSDT_Provider;
		protected string gxTv_SdtGeneXusInstallationSDT_Name;
		public SdtGeneXusInstallationSDT()
		{
			gxTv_SdtGeneXusInstallationSDT_Provider = "";
			gxTv_SdtGeneXusInstallationSDT_Name = "";
		}

		public SdtGeneXusInstallationSDT( IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Lookups always return null because no entries are ever added. Concurrent first calls may
		/// each create a table.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		 public override void ToJSON()
		 {
			 ToJSON(true) ;
			 return;
		 }

		 /// <summary>
		 /// The JSON members are lowercase, matching the XML element names on the properties below.
		 /// </summary>
		 public override void ToJSON(bool includeState)
		 {
			AddObjectProperty("provider", gxTpr_Provider, false);

			AddObjectProperty("name", gxTpr_Name, false);



		 }

		#region Properties

		[SoapElement(ElementName = "provider" )]
		[XmlElement(ElementName = "provider"   )]
		public string gxTpr_Provider
		{
			get { 
				return gxTv_SdtGeneXusInstallationSDT_Provider; 
			}
			set { 
				gxTv_SdtGeneXusInstallationSDT_Provider = value;
				SetDirty("Provider");
			}
		}



		[SoapElement(ElementName = "name" )]
		[XmlElement(ElementName = "name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtGeneXusInstallationSDT_Name; 
			}
			set { 
				gxTv_SdtGeneXusInstallationSDT_Name = value;
				SetDirty("Name");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		public void initialize()
		{
			gxTv_SdtGeneXusInstallationSDT_Provider = "";
			gxTv_SdtGeneXusInstallationSDT_Name = "";
			return  ;
		}
	}
}
