/*
 * Presents a SdtMenuAdditionalParametersSDT through a REST data contract, forwarding each of the
 * six members to the wrapped object through the sdt property. The flags and the URL text pass
 * through unchanged, while Levels is exposed as text and converted to and from the wrapped int on
 * every access.
 */
using System;
using System.Runtime.Serialization;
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
namespace Jalnora.Security.API.MySQL
{
	[DataContractAttribute(Name="MenuAdditionalParametersSDT", Namespace="jalnora.security")]
	public  class SdtMenuAdditionalParametersSDT_RESTInterface : GxGenericCollectionItem<SdtMenuAdditionalParametersSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMenuAdditionalParametersSDT_RESTInterface() : base()
		{
		}

		public SdtMenuAdditionalParametersSDT_RESTInterface( SdtMenuAdditionalParametersSDT psdt ) : base(psdt)
		{
		}
#region Rest Properties
		[DataMember(Name="IgnoreUserPermissions" , Order=0)]
		public bool gxTpr_Ignoreuserpermissions
		{
			get { 
				return sdt.gxTpr_Ignoreuserpermissions;
			}

			set { 
				sdt.gxTpr_Ignoreuserpermissions = value;
			}
		}

		[DataMember(Name="Levels" , Order=1)]
		public  String gxTpr_Levels
		{
			get { 
				// The int is formatted as a number 9 characters wide with no decimals, and LTrim
				// drops the leading blanks left by that width, so 3 is sent as "3".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Levels), 9, 0));
			}

			set { 
				// Val parses the text with "." as the decimal separator and the (int) cast drops
				// any fraction, so "7.9" is stored as 7.
				sdt.gxTpr_Levels = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="ReturnOptionsWithoutPermission" , Order=2)]
		public bool gxTpr_Returnoptionswithoutpermission
		{
			get { 
				return sdt.gxTpr_Returnoptionswithoutpermission;
			}

			set { 
				sdt.gxTpr_Returnoptionswithoutpermission = value;
			}
		}

		[DataMember(Name="URLOptionsWithoutPermissions" , Order=3)]
		public  String gxTpr_Urloptionswithoutpermissions
		{
			get { 
				// Returned as stored, with no trimming of trailing blanks.
				return sdt.gxTpr_Urloptionswithoutpermissions;
			}

			set { 
				sdt.gxTpr_Urloptionswithoutpermissions = value;
			}
		}

		[DataMember(Name="LoadDescriptions" , Order=4)]
		public bool gxTpr_Loaddescriptions
		{
			get { 
				return sdt.gxTpr_Loaddescriptions;
			}

			set { 
				sdt.gxTpr_Loaddescriptions = value;
			}
		}

		[DataMember(Name="LoadProperties" , Order=5)]
		public bool gxTpr_Loadproperties
		{
			get { 
				return sdt.gxTpr_Loadproperties;
			}

			set { 
				sdt.gxTpr_Loadproperties = value;
			}
		}


#endregion

		public SdtMenuAdditionalParametersSDT sdt
		{
			get { 
				return (SdtMenuAdditionalParametersSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before the deserializer sets members; the forwarding setters
		/// need it because the constructors are not run.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMenuAdditionalParametersSDT() ;
			}
		}
	}
}
