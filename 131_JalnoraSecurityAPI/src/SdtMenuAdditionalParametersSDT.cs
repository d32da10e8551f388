/*
 * Holds a set of menu request options, four flags, an integer Levels and two strings, as a
 * serializable record of seven fields. SdtMenuAdditionalParametersSDT keeps the values in
 * protected fields behind gxTpr_ properties. Each setter calls SetDirty with the field name, and
 * ToJSON writes all seven values under fixed keys. SdtMenuAdditionalParametersSDT_RESTInterface
 * wraps one instance as a DataContract and passes every read and write through to it. Levels is
 * carried as text, and one string member is right-trimmed on read. Before deserialized members are
 * assigned, the wrapper makes sure an inner instance exists.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
	/// <summary>
	/// These XML attribute names, together with each property's XmlElement and SoapElement names,
	/// fix the XML contract independently of the C# property names.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="MenuAdditionalParametersSDT")]
	[XmlType(TypeName="MenuAdditionalParametersSDT" , Namespace="jalnora.security" )]
	[Serializable]
	public class SdtMenuAdditionalParametersSDT : GxUserType
	{
		/// <summary>
		/// Sets only the two string fields to empty. The four flags start false and Levels starts
		/// at 0.
		/// </summary>
		public SdtMenuAdditionalParametersSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtMenuAdditionalParametersSDT_Returnabsoluteurlbyenvironment = "";

			gxTv_SdtMenuAdditionalParametersSDT_Urloptionswithoutpermissions = "";

		}

		/// <summary>
		/// Stores the context first; initialize then blanks the same two strings as the
		/// parameterless constructor.
		/// </summary>
		public SdtMenuAdditionalParametersSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

#region Json

		/// <summary>
		/// Shared by all instances and created lazily. No code in this class adds entries, so
		/// JsonMap yields null for any key.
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

		/// <summary>
		/// Delegates to the overload with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes all seven values under their JSON keys in declaration order, with Levels as a
		/// number and the flags as booleans, unlike the REST wrapper, which sends Levels as text.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("IgnoreUserPermissions", gxTpr_Ignoreuserpermissions, false);

			AddObjectProperty("Levels", gxTpr_Levels, false);

			AddObjectProperty("ReturnAbsoluteUrlByEnvironment", gxTpr_Returnabsoluteurlbyenvironment, false);

			AddObjectProperty("ReturnOptionsWithoutPermission", gxTpr_Returnoptionswithoutpermission, false);

			AddObjectProperty("URLOptionsWithoutPermissions", gxTpr_Urloptionswithoutpermissions, false);

			AddObjectProperty("LoadDescriptions", gxTpr_Loaddescriptions, false);

			AddObjectProperty("LoadProperties", gxTpr_Loadproperties, false);
			return;
		}
#endregion

#region Properties
		/// <summary>
		/// Each setter stores the value and passes the field name, without the gxTpr_ prefix, to
		/// SetDirty. Getters return the field as stored.
		/// </summary>
		[SoapElement(ElementName="IgnoreUserPermissions")]
		[XmlElement(ElementName="IgnoreUserPermissions")]
		public bool gxTpr_Ignoreuserpermissions
		{
			get { 
				return gxTv_SdtMenuAdditionalParametersSDT_Ignoreuserpermissions; 
			}
			set { 
				gxTv_SdtMenuAdditionalParametersSDT_Ignoreuserpermissions = value;
				SetDirty("Ignoreuserpermissions");
			}
		}

		[SoapElement(ElementName="Levels")]
		[XmlElement(ElementName="Levels")]
		public int gxTpr_Levels
		{
			get { 
				return gxTv_SdtMenuAdditionalParametersSDT_Levels; 
			}
			set { 
				gxTv_SdtMenuAdditionalParametersSDT_Levels = value;
				SetDirty("Levels");
			}
		}

		[SoapElement(ElementName="ReturnAbsoluteUrlByEnvironment")]
		[XmlElement(ElementName="ReturnAbsoluteUrlByEnvironment")]
		public string gxTpr_Returnabsoluteurlbyenvironment
		{
			get { 
				return gxTv_SdtMenuAdditionalParametersSDT_Returnabsoluteurlbyenvironment; 
			}
			set { 
				gxTv_SdtMenuAdditionalParametersSDT_Returnabsoluteurlbyenvironment = value;
				SetDirty("Returnabsoluteurlbyenvironment");
			}
		}

		[SoapElement(ElementName="ReturnOptionsWithoutPermission")]
		[XmlElement(ElementName="ReturnOptionsWithoutPermission")]
		public bool gxTpr_Returnoptionswithoutpermission
		{
			get { 
				return gxTv_SdtMenuAdditionalParametersSDT_Returnoptionswithoutpermission; 
			}
			set { 
				gxTv_SdtMenuAdditionalParametersSDT_Returnoptionswithoutpermission = value;
				SetDirty("Returnoptionswithoutpermission");
			}
		}

		[SoapElement(ElementName="URLOptionsWithoutPermissions")]
		[XmlElement(ElementName="URLOptionsWithoutPermissions")]
		public string gxTpr_Urloptionswithoutpermissions
		{
			get { 
				return gxTv_SdtMenuAdditionalParametersSDT_Urloptionswithoutpermissions; 
			}
			set { 
				gxTv_SdtMenuAdditionalParametersSDT_Urloptionswithoutpermissions = value;
				SetDirty("Urloptionswithoutpermissions");
			}
		}

		[SoapElement(ElementName="LoadDescriptions")]
		[XmlElement(ElementName="LoadDescriptions")]
		public bool gxTpr_Loaddescriptions
		{
			get { 
				return gxTv_SdtMenuAdditionalParametersSDT_Loaddescriptions; 
			}
			set { 
				gxTv_SdtMenuAdditionalParametersSDT_Loaddescriptions = value;
				SetDirty("Loaddescriptions");
			}
		}

		[SoapElement(ElementName="LoadProperties")]
		[XmlElement(ElementName="LoadProperties")]
		public bool gxTpr_Loadproperties
		{
			get { 
				return gxTv_SdtMenuAdditionalParametersSDT_Loadproperties; 
			}
			set { 
				gxTv_SdtMenuAdditionalParametersSDT_Loadproperties = value;
				SetDirty("Loadproperties");
			}
		}

#endregion
		/// <summary>
		/// Resets only the two strings. The flags and Levels keep whatever values they already
		/// hold.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtMenuAdditionalParametersSDT_Returnabsoluteurlbyenvironment = "";
			gxTv_SdtMenuAdditionalParametersSDT_Urloptionswithoutpermissions = "";
			return  ;
		}

		protected bool gxTv_SdtMenuAdditionalParametersSDT_Ignoreuserpermissions;
		protected int gxTv_SdtMenuAdditionalParametersSDT_Levels;
		protected string gxTv_SdtMenuAdditionalParametersSDT_Returnabsoluteurlbyenvironment;
		protected bool gxTv_SdtMenuAdditionalParametersSDT_Returnoptionswithoutpermission;
		protected string gxTv_SdtMenuAdditionalParametersSDT_Urloptionswithoutpermissions;
		protected bool gxTv_SdtMenuAdditionalParametersSDT_Loaddescriptions;
		protected bool gxTv_SdtMenuAdditionalParametersSDT_Loadproperties;
	}
	/// <summary>
	/// The DataContract member names and Order values 0 through 6 define the REST payload. The
	/// wrapper stores nothing itself and forwards to sdt.
	/// </summary>
	[DataContract(Name=@"MenuAdditionalParametersSDT", Namespace="jalnora.security")]
	public class SdtMenuAdditionalParametersSDT_RESTInterface : GxGenericCollectionItem<SdtMenuAdditionalParametersSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMenuAdditionalParametersSDT_RESTInterface( ) : base()
		{
		}

		/// <summary>
		/// Wraps an existing instance, so sets through this wrapper change that same object.
		/// </summary>
		public SdtMenuAdditionalParametersSDT_RESTInterface( SdtMenuAdditionalParametersSDT psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMemberAttribute(Name=@"IgnoreUserPermissions", Order=0)]
		public  bool gxTpr_Ignoreuserpermissions
		{
			get { 
				return sdt.gxTpr_Ignoreuserpermissions;
			}
			set { 
				sdt.gxTpr_Ignoreuserpermissions = value;
			}
		}

		/// <summary>
		/// Str pads the integer to 9 characters with no decimals, and LTrim removes the padding, so
		/// 3 is sent as "3". On set, Val reads the text with "." as the decimal separator, and the
		/// cast to int drops any fraction, so "3.7" stores 3.
		/// </summary>
		[DataMemberAttribute(Name=@"Levels", Order=1)]
		public  string gxTpr_Levels
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Levels), 9, 0));
			}
			set { 
				sdt.gxTpr_Levels = (int)(NumberUtil.Val( value, "."));
			}
		}

		/// <summary>
		/// Right-trimmed on read only, while URLOptionsWithoutPermissions below is returned exactly
		/// as stored.
		/// </summary>
		[DataMemberAttribute(Name=@"ReturnAbsoluteUrlByEnvironment", Order=2)]
		public  string gxTpr_Returnabsoluteurlbyenvironment
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Returnabsoluteurlbyenvironment); 
			}
			set { 
				sdt.gxTpr_Returnabsoluteurlbyenvironment = value;
			}
		}

		[DataMemberAttribute(Name=@"ReturnOptionsWithoutPermission", Order=3)]
		public  bool gxTpr_Returnoptionswithoutpermission
		{
			get { 
				return sdt.gxTpr_Returnoptionswithoutpermission;
			}
			set { 
				sdt.gxTpr_Returnoptionswithoutpermission = value;
			}
		}

		[DataMemberAttribute(Name=@"URLOptionsWithoutPermissions", Order=4)]
		public  string gxTpr_Urloptionswithoutpermissions
		{
			get { 
				return sdt.gxTpr_Urloptionswithoutpermissions;
			}
			set { 
				sdt.gxTpr_Urloptionswithoutpermissions = value;
			}
		}

		[DataMemberAttribute(Name=@"LoadDescriptions", Order=5)]
		public  bool gxTpr_Loaddescriptions
		{
			get { 
				return sdt.gxTpr_Loaddescriptions;
			}
			set { 
				sdt.gxTpr_Loaddescriptions = value;
			}
		}

		[DataMemberAttribute(Name=@"LoadProperties", Order=6)]
		public  bool gxTpr_Loadproperties
		{
			get { 
				return sdt.gxTpr_Loadproperties;
			}
			set { 
				sdt.gxTpr_Loadproperties = value;
			}
		}

		#endregion

		#region Rest Properties
		/// <summary>
		/// Typed view of the base class's Sdt that every REST property goes through; assigning
		/// stores the instance back into Sdt.
		/// </summary>
		public SdtMenuAdditionalParametersSDT sdt
		{
			get { 
				return (SdtMenuAdditionalParametersSDT)Sdt;
			}
			set { 
				Sdt = (GxUserType)value;
			}
		}

		/// <summary>
		/// DataContractSerializer skips constructors, so the wrapped object would otherwise be null
		/// when member setters run. Creating it here, without a context, gives those setters a
		/// target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMenuAdditionalParametersSDT() ;
			}
		}
		#endregion
	}
}
