/*
 * Describes one application entry for an import: a string Id and an ImportPermissions flag, which
 * the GeneXus runtime carries as XML, SOAP or JSON. Values sit in protected fields behind gxTpr_
 * properties whose setters also flag the member dirty. The REST class below forwards each member
 * to a wrapped record and creates that record when deserialization starts without one.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.XPath;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Services;
using GeneXus.Metadata;
namespace Jalnora.Security.API{
	[XmlRootAttribute(ElementName="DP_Parms.ImportSettings.Application" )]
	[XmlType(TypeName="DP_Parms.ImportSettings.Application" , Namespace="" )]
	[Serializable]
	[XmlSerializerFormatAttribute]
	public class SdtDP_Parms_ImportSettings_Application : GxUserType
	{
		/// <summary>
		/// Static, so one table serves every instance; JsonMap creates it lazily, and nothing in
		/// this class adds entries.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Only Id needs an explicit start value, since ImportPermissions already defaults to
		/// false; "" keeps a fresh Id from reading back as null.
		/// </summary>
		public SdtDP_Parms_ImportSettings_Application( )
		{
			/* Constructor for serialization */
			gxTv_SdtDP_Parms_ImportSettings_Application_Id = "";


		}

		public SdtDP_Parms_ImportSettings_Application(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// With the table empty, the lookup returns null for every key, so no JSON name is
		/// remapped; Hashtable throws on a null key.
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
		/// includeState is not read, so both overloads give the same output: Id, then
		/// ImportPermissions, under their XML element names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);

			AddObjectProperty("ImportPermissions", gxTpr_Importpermissions, false);

			return;
		}


		[  SoapElement( ElementName = "Id" )]
		[  XmlElement( ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_Application_Id; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_Application_Id = (string)(value);
				SetDirty("Id");
			}
		}

		[  SoapElement( ElementName = "ImportPermissions" )]
		[  XmlElement( ElementName = "ImportPermissions"   )]
		public bool gxTpr_Importpermissions
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_Application_Importpermissions; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_Application_Importpermissions = (bool)(value);
				// The dirty key is the property suffix "Importpermissions", not the element name
				// "ImportPermissions".
				SetDirty("Importpermissions");
			}
		}




		public void initialize()
		{
			gxTv_SdtDP_Parms_ImportSettings_Application_Id = "";


			return;
		}




		protected string gxTv_SdtDP_Parms_ImportSettings_Application_Id;
		protected bool gxTv_SdtDP_Parms_ImportSettings_Application_Importpermissions;
	}

	#region Rest interface
	[DataContract(Name=@"DP_Parms.ImportSettings.Application", Namespace="")]
	public class SdtDP_Parms_ImportSettings_Application_RESTInterface : GxGenericCollectionItem<SdtDP_Parms_ImportSettings_Application>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_Parms_ImportSettings_Application_RESTInterface() : base()
		{	
		}

		public SdtDP_Parms_ImportSettings_Application_RESTInterface( SdtDP_Parms_ImportSettings_Application psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="Id", Order=0)]
		public  String gxTpr_Id
		{
			get {
				// Trailing spaces are trimmed only on reads; the setter stores the value as given,
				// so "ab  " reads back here as "ab".
				return StringUtil.RTrim( sdt.gxTpr_Id) ; 
			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="ImportPermissions", Order=1)]
		public  bool gxTpr_Importpermissions
		{
			get {
				return sdt.gxTpr_Importpermissions ; 
			}
			set { 
				 sdt.gxTpr_Importpermissions = value;
			}
		}



		public SdtDP_Parms_ImportSettings_Application sdt
		{
			get { 
				return (SdtDP_Parms_ImportSettings_Application)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer skips constructors, so without this hook the first member setter
		/// would hit a null record; the record made here has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_Parms_ImportSettings_Application() ;
			}
		}
	}
	#endregion
}
