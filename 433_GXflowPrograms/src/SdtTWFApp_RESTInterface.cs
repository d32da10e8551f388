/*
 * Exposes one TWFApp record to REST data-contract serialization by forwarding each property to a
 * wrapped SdtTWFApp held by the base class. Reads pass through to that object, mostly with
 * trailing spaces removed. Writes go straight into it. Because the wrapped object must exist
 * before the data-contract setters run, checkSdt creates it at the start of deserialization. The
 * parameter collection is adapted in both directions through GxGenericCollection. A hash is also
 * published, built on first read when none was supplied.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;

namespace GXflow.Programs {
   [DataContract(Name = @"TWFApp", Namespace = "GXflow")]
   public class SdtTWFApp_RESTInterface : GxGenericCollectionItem<SdtTWFApp>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFApp_RESTInterface( ) : base()
      {	
      }

      public SdtTWFApp_RESTInterface( SdtTWFApp psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember(Name="WFAppUID", Order=0)]
	[GxSeudo()] 
	public String gxTpr_Wfappuid
      {
			get { 
				// Trailing spaces are removed on output. Only the setter stores the raw value.
				return StringUtil.RTrim( sdt.gxTpr_Wfappuid);

			}
			set { 
				sdt.gxTpr_Wfappuid = value;
			}
		}

		[DataMember(Name="WFAppUrl", Order=1)]
		[GxSeudo()] 
	public String gxTpr_Wfappurl
      {
			get { 
				// Unlike the other strings, the URL is returned without trimming.
				return sdt.gxTpr_Wfappurl;

			}
			set { 
				sdt.gxTpr_Wfappurl = value;
			}
		}

		[DataMember(Name="WFAppFullName", Order=2)]
		[GxSeudo()] 
	public String gxTpr_Wfappfullname
      {
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfappfullname);

			}
			set { 
				sdt.gxTpr_Wfappfullname = value;
			}
		}

		[DataMember(Name="WFAppFileName", Order=3)]
		[GxSeudo()] 
	public String gxTpr_Wfappfilename
      {
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfappfilename);

			}
			set { 
				sdt.gxTpr_Wfappfilename = value;
			}
		}

      [DataMember(Name="WFAppProjName", Order=4)]
	[GxSeudo()] 
	public String gxTpr_Wfappprojname
      {
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfappprojname);

			}
			set { 
				sdt.gxTpr_Wfappprojname = value;
			}
		}

      [DataMember(Name="WFAppIsRule", Order=5)]
	[GxSeudo()] 
	public Nullable<short> gxTpr_Wfappisrule
      {
			get { 
				return sdt.gxTpr_Wfappisrule;

			}
			set { 
				// A null from the client is stored as 0, because GetValueOrDefault supplies the
				// short default.
				sdt.gxTpr_Wfappisrule = (short)value.GetValueOrDefault();
			}
		}

		[DataMember(Name="WFAppEncParms", Order=6)]
		[GxSeudo()] 
	public Nullable<short> gxTpr_Wfappencparms
      {
			get { 
				return sdt.gxTpr_Wfappencparms;

			}
			set { 
				sdt.gxTpr_Wfappencparms = (short)value.GetValueOrDefault();
			}
		}

		[DataMember(Name="WFAppType", Order=7)]
		[GxSeudo()] 
	public String gxTpr_Wfapptype
      {
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfapptype);

			}
			set { 
				sdt.gxTpr_Wfapptype = value;
			}
		}

		[DataMember(Name="WFAppParm", Order=8)]
		public GxGenericCollection<SdtTWFApp_WFAppParm_RESTInterface> gxTpr_Wfappparm
      {
			get { 
				// Each read builds a new REST collection over the wrapped parameter list, so
				// changes made to the returned wrapper are not kept as a property value.
				return new GxGenericCollection<SdtTWFApp_WFAppParm_RESTInterface>(sdt.gxTpr_Wfappparm);

			}
			set { 
				// Incoming items are loaded into the wrapped object's existing parameter
				// collection, not assigned as a new one.
				value.LoadCollection(sdt.gxTpr_Wfappparm);
			}
		}

		#endregion

		public SdtTWFApp sdt
		{
			get { 
				return (SdtTWFApp)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is deserialized, so the property setters above never write into a
		/// missing object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFApp() ;
			}
		}

		[DataMember(Name="gx_md5_hash", Order=19)]
		public string Hash
		{
			// The hash is computed by getHash only while md5Hash still compares equal to null. A
			// value set by the client or computed earlier is returned as is.
			get {
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set {
				md5Hash = value ;
			}
		}

      private string md5Hash ;
   }
}
