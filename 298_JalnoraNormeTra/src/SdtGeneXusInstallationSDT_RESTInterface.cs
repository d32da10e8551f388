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
	/// Unwrapped REST form. Setters forward into the wrapped installation object without trimming.
	/// </summary>
	[DataContract(Name = @"GeneXusInstallationSDT", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtGeneXusInstallationSDT_RESTInterface : GxGenericCollectionItem<SdtGeneXusInstallationSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGeneXusInstallationSDT_RESTInterface() : base()
		{	
		}

		public SdtGeneXusInstallationSDT_RESTInterface( SdtGeneXusInstallationSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="provider", Order=0)]
		public  string gxTpr_Provider
		{
			get { 
				// Output is right-trimmed. For example, "x  " is sent as "x" while the stored
				// value stays unchanged.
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

		public SdtGeneXusInstallationSDT sdt
		{
			get { 
				return (SdtGeneXusInstallationSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped installation before members are set, since no constructor runs
		/// during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGeneXusInstallationSDT() ;
			}
		}
	}
}
