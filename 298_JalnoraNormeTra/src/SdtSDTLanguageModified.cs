/*
 * Carries a language name and a flag saying whether it changed, in a form that XML, SOAP and JSON
 * serialization can all read. Both property setters store the value and then call SetDirty with
 * the property name, and ToJSON emits the name first and the flag second.
 * SdtSDTLanguageModified_RESTInterface wraps one instance for data-contract transport. It reads
 * and writes the same two values through its sdt property and trims trailing spaces from the name
 * on the way out.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
	[XmlRoot(ElementName="SDTLanguageModified")]
	[XmlType(TypeName = "SDTLanguageModified" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTLanguageModified : GxUserType
	{
      private static Hashtable mapper;
		/// <summary>
		/// Used by serializers: only the name is set to empty, no context is stored, and the flag
		/// keeps its default of false.
		/// </summary>
		public SdtSDTLanguageModified( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTLanguageModified_Sdtlanguagemodifiedname = "";

		}

		public SdtSDTLanguageModified(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Lazily creates the shared table and looks the key up in it, returning null when nothing
		/// is stored under that key.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null) {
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
		/// includeState is not read, so both ToJSON overloads produce the same two properties in
		/// the same order.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("SDTLanguageModifiedName", gxTpr_Sdtlanguagemodifiedname, false);

			AddObjectProperty("SDTLanguageModifiedChanged", gxTpr_Sdtlanguagemodifiedchanged, false);
			return;
		}

		[  XmlElement(ElementName="SDTLanguageModifiedName")]
		[  SoapElement(ElementName="SDTLanguageModifiedName")]
		public string gxTpr_Sdtlanguagemodifiedname
		{
			get {
				return gxTv_SdtSDTLanguageModified_Sdtlanguagemodifiedname ;
			}

			set {
				gxTv_SdtSDTLanguageModified_Sdtlanguagemodifiedname = value;
				SetDirty("Sdtlanguagemodifiedname");
			}

		}

		[  XmlElement(ElementName="SDTLanguageModifiedChanged")]
		[  SoapElement(ElementName="SDTLanguageModifiedChanged")]
		public bool gxTpr_Sdtlanguagemodifiedchanged
		{
			get {
				return gxTv_SdtSDTLanguageModified_Sdtlanguagemodifiedchanged ;
			}

			set {
				gxTv_SdtSDTLanguageModified_Sdtlanguagemodifiedchanged = value;
				SetDirty("Sdtlanguagemodifiedchanged");
			}

		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		public void initialize( )
		{
			gxTv_SdtSDTLanguageModified_Sdtlanguagemodifiedname = "";
			return  ;
		}



		#region Variables


		protected String gxTv_SdtSDTLanguageModified_Sdtlanguagemodifiedname;

		protected bool gxTv_SdtSDTLanguageModified_Sdtlanguagemodifiedchanged;
		#endregion
	}
	#region Rest interface
	[GxUnWrappedJson()]
	[DataContract(Name="SDTLanguageModified", Namespace = "Jalnora.NormeTra" )]
	public class SdtSDTLanguageModified_RESTInterface : GxGenericCollectionItem<SdtSDTLanguageModified>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTLanguageModified_RESTInterface( ) : base()
		{
		}

		public SdtSDTLanguageModified_RESTInterface( SdtSDTLanguageModified psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="SDTLanguageModifiedName", Order=0)]
		public  String gxTpr_Sdtlanguagemodifiedname
		{
			get {
				// RTrim drops only trailing spaces, so "English  " is returned as "English" while
				// the stored value keeps the spaces.
				return StringUtil.RTrim( sdt.gxTpr_Sdtlanguagemodifiedname);
			}

			set {
				sdt.gxTpr_Sdtlanguagemodifiedname = value;
			}

		}

		/// <summary>
		/// Order 1 places the flag after the name in data-contract output, matching the order
		/// ToJSON uses.
		/// </summary>
		[DataMember(Name="SDTLanguageModifiedChanged", Order=1)]
		public bool gxTpr_Sdtlanguagemodifiedchanged
		{
			get {
				return  sdt.gxTpr_Sdtlanguagemodifiedchanged;
			}

			set {
				sdt.gxTpr_Sdtlanguagemodifiedchanged = value;
			}

		}

		#endregion

		public SdtSDTLanguageModified sdt
		{
			get { 
				return (SdtSDTLanguageModified)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization fills the members. That deserializer skips
		/// constructors, so without this step the property setters would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTLanguageModified() ;
			}
		}
	}
	#endregion
}
