/*
 * Registers a PKI certificate for an owner in the CACerts table, or reactivates an existing one.
 * It first looks for a row with the same owner and serial number whose issuer DN matches the
 * input. If it finds one, it clears that row's deleted flag, or reports error 109 when the row is
 * already active. Otherwise it finds or inserts the issuer in CACIssuers, inserts a new
 * certificate row, and writes the generated id into the input SDT's Internalid. All SQL runs
 * through pr_default, using cursor indexes defined by pcapkiinscertificate__default, and rows are
 * read through the P00HG* arrays bound in initialize, so initialize must run before
 * executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs
{
	public class pcapkiinscertificate : GXProcedure
	{
		/// <summary>
		/// Reads the data store name from configuration on first use and caches it in a static
		/// field shared by all instances; it falls back to "Default" when the key is absent.
		/// </summary>
		string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Cached schema name from configuration, or an empty string when the key is absent.
		/// </summary>
		string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Qualifies table names with the configured schema, so a schema "S" yields "S." and no
		/// schema yields an empty prefix.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry point: it creates and owns a new context and loads its data stores, and
		/// IsMain makes cleanup close the connections when the run ends.
		/// </summary>
		public pcapkiinscertificate()
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(this.context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);

			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call: it shares the caller's context, and IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pcapkiinscertificate(IGxContext context)
		{
			this.context = context;
			IsMain = false;

			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release()
		{
		}

		/// <summary>
		/// The certificate is passed by ref because executePrivate may set its Internalid, and that
		/// value is copied back to the caller. A fresh error object is created on every call.
		/// </summary>
		public void execute( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate ,
						    out SdtCAErrSDT aP1_CAError )
		{
			this.AV8CAPkiCertificate = aP0_CAPkiCertificate;
			this.AV9CAError = new SdtCAErrSDT(context) ;
         initialize();
         executePrivate();
			aP0_CAPkiCertificate=this.AV8CAPkiCertificate;
			aP1_CAError=this.AV9CAError;
		}

		/// <summary>
		/// Same as execute, but the error object is returned instead of passed out.
		/// </summary>
		public SdtCAErrSDT executeUdp( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate )
		{
			execute(ref aP0_CAPkiCertificate, out aP1_CAError);
			return AV9CAError ;
		}

      /// <summary>
      /// Runs the procedure asynchronously on a separate instance with its own context, seeded from
      /// this context's submit configuration. The out values are copied from this instance, not
      /// from the queued one.
      /// </summary>
      public void executeSubmit( ref SdtCAPkiCertificateSDT aP0_CAPkiCertificate ,
                                 out SdtCAErrSDT aP1_CAError )
      {
         pcapkiinscertificate objpcapkiinscertificate;
         objpcapkiinscertificate = new pcapkiinscertificate();
         objpcapkiinscertificate.AV8CAPkiCertificate = aP0_CAPkiCertificate;
         objpcapkiinscertificate.AV9CAError = new SdtCAErrSDT(context) ;
         objpcapkiinscertificate.context.SetSubmitInitialConfig(context);
         objpcapkiinscertificate.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcapkiinscertificate);
         aP0_CAPkiCertificate=this.AV8CAPkiCertificate;
         aP1_CAError=this.AV9CAError;
      }

      /// <summary>
      /// Thread-pool callback: it logs any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((pcapkiinscertificate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

		void executePrivate()
		{
		   // Both error fields are reset to 0, so a caller sees success unless the
		   // existing-certificate path sets error 109.
		   AV9CAError = new SdtCAErrSDT(context)
		   ;
		   AV9CAError.gxTpr_Caerr = 0;
		   AV9CAError.gxTpr_Caerrid = 0;
		   AV14GXLvl5 = 0;
		   // The owner id is bound twice because the cursor 1 WHERE clause tests CACertOwner in
		   // two places. A status of 101 ends the loop, meaning the cursor has no more rows.
		   pr_default.execute(1, new Object[] {AV8CAPkiCertificate.gxTpr_Ownerid, AV8CAPkiCertificate.gxTpr_Ownerid, AV8CAPkiCertificate.gxTpr_Serialnumber});
		   while ((pr_default.getStatus(1) != 101))
		   {
			   A739CACertId = P00HG3_A739CACertId[0];
			   A747CACertOwner = P00HG3_A747CACertOwner[0];
			   // Re-reads the matched row by id through cursor 0, whose SELECT uses FOR UPDATE,
			   // before it changes the deleted flag.
			   pr_default.execute(0, new Object[] {A739CACertId});
			   if ((pr_default.getStatus(0) != 101))
			   {
				   A740CACIssuerId = P00HG2_A740CACIssuerId[0];
				   A741CACertSN = P00HG2_A741CACertSN[0];
				   A747CACertOwner = P00HG2_A747CACertOwner[0];
				   A739CACertId = P00HG2_A739CACertId[0];
				   A744CACertDel = P00HG2_A744CACertDel[0];
				   if ( StringUtil.StrCmp(A741CACertSN, AV8CAPkiCertificate.gxTpr_Serialnumber) == 0 )
				   {
					   // Loads the issuer DN for the row's issuer id, so the match requires owner,
					   // serial number and issuer DN to all agree.
					   pr_default.execute(2, new Object[] {A740CACIssuerId});
					   A745CACIssuerDN = P00HG4_A745CACIssuerDN[0];
					   if ( StringUtil.StrCmp(A745CACIssuerDN, AV8CAPkiCertificate.gxTpr_Issuerdnbase64) == 0 )
					   {
						   AV14GXLvl5 = 1;
						   AV8CAPkiCertificate.gxTpr_Internalid = A739CACertId;
						   // A deleted flag of 0 marks a row that is already active: that case is
						   // reported as an error, while a flagged row is reactivated by writing 0
						   // back. The update runs in both cases.
						   if ( A744CACertDel == 0 )
						   {
							   AV9CAError.gxTpr_Caerr = 1;
							   AV9CAError.gxTpr_Caerrid = 109;
						   }
						   else
						   {
							   A744CACertDel = 0;
						   }
						   pr_default.execute(3, new Object[] {A744CACertDel, A739CACertId});
						   pr_default.close(3);
                     // Marks the CACerts cache as stale after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("CACerts");
					   }
				   }
			   }
			   pr_default.close(0);
			   pr_default.readNext(1);
		   }
		   pr_default.close(1);
		   pr_default.close(0);
		   pr_default.close(0);
		   pr_default.close(2);
		   // Reached only when no existing row matched all three keys; it resolves the issuer id,
		   // then inserts the certificate.
		   if ( AV14GXLvl5 == 0 )
		   {
			   AV15GXLvl20 = 0;
			   pr_default.execute(4, new Object[] {AV8CAPkiCertificate.gxTpr_Issuerdnbase64});
			   // If several issuers share the DN, the loop keeps the last one read, and cursor 4
			   // orders by id. For example, matches 3 and 7 give issuer id 7.
			   while ((pr_default.getStatus(4) != 101))
			   {
				   A745CACIssuerDN = P00HG6_A745CACIssuerDN[0];
				   A740CACIssuerId = P00HG6_A740CACIssuerId[0];
				   AV15GXLvl20 = 1;
				   AV10CACIssuerId = A740CACIssuerId;
				   pr_default.readNext(4);
			   }
			   pr_default.close(4);
			   if ( AV15GXLvl20 == 0 )
			   {
				   A745CACIssuerDN = AV8CAPkiCertificate.gxTpr_Issuerdnbase64;
				   A746CACIssuerName = AV8CAPkiCertificate.gxTpr_Issuername;

				   // A false null-flag makes setParameters bind the issuer name instead of SQL
				   // NULL.
				   n746CACIssuerName = false;
				   pr_default.execute(5, new Object[] {A745CACIssuerDN, n746CACIssuerName, A746CACIssuerName});
				   pr_default.close(5);
				   // Cursor 6 reads the identity value generated by the insert just run on cursor
				   // 5, so it must follow that insert.
				   pr_default.execute(6);
				   A740CACIssuerId = P00HG8_A740CACIssuerId[0];
				   pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("CACIssuers");
				   // A status of 1 from the insert sets context.Gx_err and the "GXM_noupdate"
				   // message, but it does not change AV9CAError.
				   if ( pr_default.getStatus(5) == 1 )
				   {
					   context.Gx_err = 1;
					   Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				   }
				   else
				   {
					   context.Gx_err = 0;
					   Gx_emsg = "";
				   }
				   AV10CACIssuerId = A740CACIssuerId;
			   }
			   AV11CertBase64 = AV8CAPkiCertificate.gxTpr_Rawdata;
			   A740CACIssuerId = AV10CACIssuerId;
			   A747CACertOwner = AV8CAPkiCertificate.gxTpr_Ownerid;
			   A741CACertSN = AV8CAPkiCertificate.gxTpr_Serialnumber;
			   A742CACertVFrom = AV8CAPkiCertificate.gxTpr_Validfrom;

			   // Null-flags set to false so both validity dates are bound as values.
			   n742CACertVFrom = false;
			   A743CACertVTo = AV8CAPkiCertificate.gxTpr_Validto;

			   n743CACertVTo = false;
			   A734CACertRawData = AV11CertBase64;
			   pr_default.execute(7, new Object[] {A747CACertOwner, A740CACIssuerId, A741CACertSN, n742CACertVFrom, A742CACertVFrom, n743CACertVTo, A743CACertVTo, A734CACertRawData});
			   pr_default.close(7);
			   // Cursor 8 fetches the new certificate id generated by the insert on cursor 7. The
			   // id is then written back into the input SDT.
			   pr_default.execute(8);
			   A739CACertId = P00HG10_A739CACertId[0];
			   pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("CACerts");
			   if ( pr_default.getStatus(7) == 1 )
			   {
				   context.Gx_err = 1;
				   Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			   }
			   else
			   {
				   context.Gx_err = 0;
				   Gx_emsg = "";
			   }
			   AV8CAPkiCertificate.gxTpr_Internalid = A739CACertId;
		   }
		   cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate. Connections are closed only when this instance owns
		/// its context.
		/// </summary>
		public override void cleanup()
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			// Each result array has length 1 because getResults writes only element 0 for each
			// fetched row.
			scmdbuf = "";
			P00HG3_A739CACertId = new long[1] ;
			P00HG3_A747CACertOwner = new string[] {""} ;
			A747CACertOwner = "";
			P00HG2_A740CACIssuerId = new short[1] ;
			P00HG2_A741CACertSN = new string[] {""} ;
			P00HG2_A747CACertOwner = new string[] {""} ;
			P00HG2_A739CACertId = new long[1] ;
			P00HG2_A744CACertDel = new short[1] ;
			A741CACertSN = "";
			P00HG4_A745CACIssuerDN = new string[] {""} ;
			A745CACIssuerDN = "";
			P00HG6_A745CACIssuerDN = new string[] {""} ;
			P00HG6_A740CACIssuerId = new short[1] ;
			A746CACIssuerName = "";
			P00HG8_A740CACIssuerId = new short[1] ;
			Gx_emsg = "";
			AV11CertBase64 = "";
			A742CACertVFrom = DateTime.MinValue;
			A743CACertVTo = DateTime.MinValue;
			A734CACertRawData = "";
			P00HG10_A739CACertId = new long[1] ;
			// The buffer groups are listed in cursor index order, 0 to 8, and must stay aligned
			// with getCursors. The empty groups belong to update and insert cursors 3, 5 and 7,
			// which return no columns.
			pr_default = new DataStoreProvider(context, new pcapkiinscertificate__default(),
				new Object[][] {
					new Object[] {
					P00HG2_A740CACIssuerId, P00HG2_A741CACertSN, P00HG2_A747CACertOwner, P00HG2_A739CACertId, P00HG2_A744CACertDel
					}
					, new Object[] {
					P00HG3_A739CACertId, P00HG3_A747CACertOwner
					}
					, new Object[] {
					P00HG4_A745CACIssuerDN
					}
					, new Object[] {
					}
					, new Object[] {
					P00HG6_A745CACIssuerDN, P00HG6_A740CACIssuerId
					}
					, new Object[] {
					}
					, new Object[] {
					P00HG8_A740CACIssuerId
					}
					, new Object[] {
					}
					, new Object[] {
					P00HG10_A739CACertId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 once an existing certificate matched, which skips the insert path.
		/// </summary>
		private short AV14GXLvl5 ;
		private short A740CACIssuerId ;
		private short A744CACertDel ;
		/// <summary>
		/// Set to 1 once an issuer with the input DN was found, which skips the issuer insert.
		/// </summary>
		private short AV15GXLvl20 ;
		/// <summary>
		/// Issuer id carried from the lookup or insert into the certificate insert.
		/// </summary>
		private short AV10CACIssuerId ;
		private int GX_INS43 ;
		private int GX_INS42 ;
		private long A739CACertId ;
		private string scmdbuf ;
		private string A747CACertOwner ;
		private string A741CACertSN ;
		private string A746CACIssuerName ;
		private string Gx_emsg ;
		private DateTime A742CACertVFrom ;
		private DateTime A743CACertVTo ;
		private bool n746CACIssuerName ;
		private bool n742CACertVFrom ;
		private bool n743CACertVTo ;
		private string AV11CertBase64 ;
		private string A734CACertRawData ;
		private string A745CACIssuerDN ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCAPkiCertificateSDT aP0_CAPkiCertificate ;
		private IDataStoreProvider pr_default ;
		private long[] P00HG3_A739CACertId ;
		private string[] P00HG3_A747CACertOwner ;
		private short[] P00HG2_A740CACIssuerId ;
		private string[] P00HG2_A741CACertSN ;
		private string[] P00HG2_A747CACertOwner ;
		private long[] P00HG2_A739CACertId ;
		private short[] P00HG2_A744CACertDel ;
		private string[] P00HG4_A745CACIssuerDN ;
		private string[] P00HG6_A745CACIssuerDN ;
		private short[] P00HG6_A740CACIssuerId ;
		private short[] P00HG8_A740CACIssuerId ;
		private long[] P00HG10_A739CACertId ;
		private SdtCAErrSDT aP1_CAError ;
		private SdtCAPkiCertificateSDT AV8CAPkiCertificate ;
		private SdtCAErrSDT AV9CAError ;
		static string _GXflowDataStore = null;
		static string _GXflowDBSchema = null;
		static string _GXFlowDeclareRI = null;
	} 
}
