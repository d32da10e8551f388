/*
 * Presents a SdtExecuteEventSubscriptions_IN through a REST data contract with the members Event,
 * OnlyCheck and Input_json in that order. Each member is forwarded to the wrapped object through
 * the sdt property, and text is returned with trailing blanks trimmed but stored as given.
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
	[DataContractAttribute(Name="ExecuteEventSubscriptions_IN", Namespace="jalnora.security")]
	public  class SdtExecuteEventSubscriptions_IN_RESTInterface : GxGenericCollectionItem<SdtExecuteEventSubscriptions_IN>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtExecuteEventSubscriptions_IN_RESTInterface() : base()
		{
		}

		public SdtExecuteEventSubscriptions_IN_RESTInterface( SdtExecuteEventSubscriptions_IN psdt ) : base(psdt)
		{
		}
#region Rest Properties
		[DataMember(Name="Event" , Order=0)]
		public  String gxTpr_Event
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Event);
			}

			set { 
				sdt.gxTpr_Event = value;
			}
		}

		[DataMember(Name="OnlyCheck" , Order=1)]
		public bool gxTpr_Onlycheck
		{
			get { 
				// The flag passes through unchanged in both directions.
				return sdt.gxTpr_Onlycheck;
			}

			set { 
				sdt.gxTpr_Onlycheck = value;
			}
		}

		[DataMember(Name="Input_json" , Order=2)]
		public  String gxTpr_Input_json
		{
			get { 
				// The trim applies only on the read side; the JSON text is stored exactly as
				// received.
				return StringUtil.RTrim( sdt.gxTpr_Input_json);
			}

			set { 
				sdt.gxTpr_Input_json = value;
			}
		}


#endregion

		public SdtExecuteEventSubscriptions_IN sdt
		{
			get { 
				return (SdtExecuteEventSubscriptions_IN)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before deserialization sets members, because the setters
		/// above dereference sdt and the deserializer does not run the constructors.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtExecuteEventSubscriptions_IN() ;
			}
		}
	}
}
