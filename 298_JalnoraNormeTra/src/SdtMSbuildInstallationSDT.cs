/*
 * Describes an installation as a provider string and a name string in a serializable user type,
 * with a REST wrapper. SdtMSbuildInstallationSDT stores both, reports writes to SetDirty and emits
 * both in ToJSON. SdtMSbuildInstallationSDT_RESTInterface forwards its data members to the wrapped
 * instance and trims trailing spaces on output. checkSdt ensures an instance exists before
 * data-contract deserialization sets members.
 */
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
	[XmlRoot(ElementName = "MSbuildInstallationSDT")]
	[XmlType(TypeName = "MSbuildInstallationSDT", Namespace = "Jalnora.NormeTra")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtMSbuildInstallationSDT : GxUserType
	{
		/// <summary>
		/// Private and static, with no entries added here, so JsonMap yields null for any name.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_SdtMSbuildInstallationSDT_Provider;
		protected string gxTv_SdtMSbuildInstallationSDT_Name;
		public SdtMSbuildInstallationSDT()
		{
			gxTv_SdtMSbuildInstallationSDT_Provider = "";
			gxTv_SdtMSbuildInstallationSDT_Name = "";
		}

		public SdtMSbuildInstallationSDT( IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
		 /// includeState is not consulted. The JSON names are lowercase "provider" and "name",
		 /// matching the XML and data-contract names.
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
				return gxTv_SdtMSbuildInstallationSDT_Provider; 
			}
			set { 
				gxTv_SdtMSbuildInstallationSDT_Provider = value;
				// SetDirty receives the capitalized "Provider", not the lowercase serialized name,
				// and the Name setter likewise passes "Name".
				SetDirty("Provider");
			}
		}



		[SoapElement(ElementName = "name" )]
		[XmlElement(ElementName = "name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtMSbuildInstallationSDT_Name; 
			}
			set { 
				gxTv_SdtMSbuildInstallationSDT_Name = value;
				SetDirty("Name");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		/// <summary>
		/// Called by the context constructor. It sets both strings to empty, as the parameterless
		/// constructor does.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtMSbuildInstallationSDT_Provider = "";
			gxTv_SdtMSbuildInstallationSDT_Name = "";
			return  ;
		}
	}
	[DataContract(Name = @"MSbuildInstallationSDT", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtMSbuildInstallationSDT_RESTInterface : GxGenericCollectionItem<SdtMSbuildInstallationSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMSbuildInstallationSDT_RESTInterface() : base()
		{	
		}

		public SdtMSbuildInstallationSDT_RESTInterface( SdtMSbuildInstallationSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order puts provider first. Getters trim trailing spaces, while setters store input
		/// unchanged.
		/// </summary>
		[DataMember(Name="provider", Order=0)]
		public  string gxTpr_Provider
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Provider);
			}
			set { 
				sdt.gxTpr_Provider = value;
			}
		}

		[DataMember(Name="name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		#endregion

		public SdtMSbuildInstallationSDT sdt
		{
			get { 
				return (SdtMSbuildInstallationSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization sets members. Constructors are not called
		/// there, so sdt would otherwise be null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMSbuildInstallationSDT() ;
			}
		}
	}
}
