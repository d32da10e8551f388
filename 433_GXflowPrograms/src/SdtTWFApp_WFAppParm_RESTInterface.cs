/*
 * Exposes an SdtTWFApp_WFAppParm as a data-contract item named WFAppParmIndex, WFAppParmName,
 * WFAppParmType and WFAppParmInOut, forwarding each property to the wrapped sdt. Deserialization
 * first creates that sdt, then fills it through the setters.
 */
using System;
using GeneXus.Programs;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
   [DataContract(Name = @"TWFApp.WFAppParm", Namespace = "GXflow")]
	public class SdtTWFApp_WFAppParm_RESTInterface : GxGenericCollectionItem<SdtTWFApp_WFAppParm>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFApp_WFAppParm_RESTInterface( ) : base()
		{	
		}

		public SdtTWFApp_WFAppParm_RESTInterface( SdtTWFApp_WFAppParm psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMember(Name="WFAppParmIndex", Order=0)]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfappparmindex
		{
			get { 
				return sdt.gxTpr_Wfappparmindex;
			}
			set { 
				// A missing or null index is stored as 0, so the getter never returns null.
				sdt.gxTpr_Wfappparmindex = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="WFAppParmName", Order=1)]
		[GxSeudo()]
		public  string gxTpr_Wfappparmname
		{
			get { 
				// Trailing spaces are trimmed only on output; the setter stores the value
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Wfappparmname);
			}
			set { 
				sdt.gxTpr_Wfappparmname = value;
			}
		}

		[DataMember(Name="WFAppParmType", Order=2)]
		[GxSeudo()]
		public  string gxTpr_Wfappparmtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfappparmtype);
			}
			set { 
				sdt.gxTpr_Wfappparmtype = value;
			}
		}

		[DataMember(Name="WFAppParmInOut", Order=3)]
		[GxSeudo()]
		public  string gxTpr_Wfappparminout
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfappparminout);
			}
			set { 
				sdt.gxTpr_Wfappparminout = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base Sdt; every property above reads and writes through it.
		/// </summary>
		public SdtTWFApp_WFAppParm sdt
		{
			get { 
				return (SdtTWFApp_WFAppParm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member setter; the serializer does not call constructors, so without it
		/// sdt would be null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFApp_WFAppParm() ;
			}
		}
	}
}
