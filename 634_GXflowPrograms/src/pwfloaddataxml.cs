/*
 * Loads workflow reference data from an XML export into the default data store by walking the
 * reader through a fixed sequence of table elements. Each element is scanned record by record, and
 * the code inserts only the rows it does not find. For some tables, rows that are found are
 * rewritten with the file's values. After the last table it clears the database cache, runs the
 * settings-cache reset procedure and commits once. The entry points differ in how they get a
 * context and thread: execute runs on the caller's thread, and executeSubmit queues a separate
 * instance on the thread pool. Every path expects initialize to have built the cursor provider
 * before executePrivate runs.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
	/// <summary>
	/// A GeneXus procedure object whose state lives in instance fields. The XML reader, result
	/// code, parsed values and cursor buffers are all fields, so one instance must not run two
	/// loads at the same time.
	/// </summary>
	public class pwfloaddataxml : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// These three caches are static, so every instance in the process shares them. Each is
		/// null until its property first reads the configuration, and the value found then is kept
		/// for the life of the process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// The configuration is read only while the cache is null. A missing "GXflowDataStore" key
		/// becomes "Default", and that name picks the store that both constructors assign to
		/// dsDefault.
		/// </summary>
		private string GXflowDataStore {
			get {
				if ((object)_GXflowDataStore == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// A missing "GXflowDBSchema" key is cached as an empty string, so later reads do not query
		/// the configuration again.
		/// </summary>
		private string GXflowDBSchema {
			get {
				if ((object)_GXflowDBSchema == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// The config key is spelled "GXflowDeclareRI" here, with a lower-case f, which differs
		/// from the property name. A missing key caches an empty string.
		/// </summary>
		private string GXFlowDeclareRI {
			get {
				if ((object)_GXFlowDeclareRI == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Builds a schema qualifier from the cached schema name. A schema "S1" gives "S1.", and an
		/// empty schema gives an empty prefix so that unqualified names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

      /// <summary>
      /// This standalone constructor owns its context. It builds a fresh GxContext, loads the data
      /// store definitions and sets IsMain, which later lets cleanup close the connections.
      /// </summary>
      public pwfloaddataxml()
      {
         context = new GeneXus.Application.GxContext();
         // The data store definitions must be loaded before the two GetDataStore lookups below,
         // because the context has nothing to resolve them against until this call.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         // A theme is set only in the standalone case, because a shared context already carries
         // its caller's theme.
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// This constructor reuses a caller's context so the load runs in the caller's connections
      /// and transaction. IsMain is false, so cleanup leaves those connections open.
      /// </summary>
      public pwfloaddataxml( GeneXus.Application.IGxContext context )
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
      /// This is the synchronous entry point. It stores the reader, resets the result, builds the
      /// cursors and runs the whole load before copying the result to the out parameter.
      /// </summary>
      public void execute( GeneXus.XML.GXXMLReader aP0_xml ,
                           out short aP1_e )
      {
         this.AV120xml = aP0_xml;
         this.AV32e = 0 ;
         // initialize must run before executePrivate, because executePrivate calls pr_default and
         // reads the output buffers that initialize allocates.
         initialize();
         executePrivate();
         aP1_e=this.AV32e;
      }

      /// <summary>
      /// Runs execute with the aP1_e field as its out target and returns the same value through
      /// AV32e. Callers therefore get the result code as a return value.
      /// </summary>
      public short executeUdp( GeneXus.XML.GXXMLReader aP0_xml )
      {
         execute(aP0_xml, out aP1_e);
         return AV32e ;
      }

      /// <summary>
      /// This is the asynchronous entry point. It prepares a second, standalone instance with its
      /// own context and hands that instance to a thread-pool worker.
      /// </summary>
      public void executeSubmit( GeneXus.XML.GXXMLReader aP0_xml ,
                                 out short aP1_e )
      {
         pwfloaddataxml objpwfloaddataxml;
         objpwfloaddataxml = new pwfloaddataxml();
         objpwfloaddataxml.AV120xml = aP0_xml;
         objpwfloaddataxml.AV32e = 0 ;
         // Copies the submitting context's initial configuration into the new instance's own
         // context before any work is queued.
         objpwfloaddataxml.context.SetSubmitInitialConfig(context);
         objpwfloaddataxml.initialize();
         // The callback is wrapped by PropagateCulture so the worker thread uses the caller's
         // culture. The prepared instance is passed as the state object.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfloaddataxml);
         // The method returns straight away without waiting for the queued load. The value written
         // here comes from this instance's AV32e and not from the worker's.
         aP1_e=this.AV32e;
      }

      /// <summary>
      /// This is the thread-pool callback. It casts the state object back to the instance prepared
      /// in executeSubmit and runs that instance's load.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfloaddataxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under a fixed source label first, because
            // after it is rethrown on a pool thread the caller of executeSubmit does not see it.
            GeneXus.Utils.GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Runs the load sequentially. Each table section calls ReadType to move to the element, then
      /// Read to enter it, then loops while the current node is named "Data". The section order
      /// matters because later rows refer to earlier ones, such as users to the default language
      /// and calendar. AV32e is overwritten by every ReadType, so on a full run it ends up holding
      /// the result for the "WFTEMPLATES" element.
      /// </summary>
      void executePrivate( )
      {
         // A result of 0 means no "Tables" element was found. In that case the reader is closed
         // and cleanup runs with nothing written and no commit, and the caller receives 0.
         AV32e = AV120xml.ReadType(1, "Tables");
         if ( AV32e == 0 )
         {
            AV120xml.Close();
            cleanup();
            return;
         }
         // The result for this element is stored but not checked. The Read that follows steps into
         // the element so that the loop condition sees the first record node.
         AV32e = AV120xml.ReadType(1, "WFLANGUAGE");
         AV120xml.Read();
         // Each record is a "Data" node whose child values appear in a fixed order, and one Read
         // moves to each value. The loop ends on the first node that is not named "Data".
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            // Values are trimmed before use, so " eng " in the file is matched and stored as
            // "eng".
            AV74WFLngId = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV73WFLngDsc = StringUtil.Trim( AV120xml.Value);
            AV147GXLvl17 = 0;
            // This cursor gets the new description ahead of the key, and the table's cache is
            // marked changed right after it whether or not a row matched. A matching row is
            // therefore refreshed from the file and not only detected. Status 101 means nothing
            // matched.
            pr_default.execute(0, new Object[] {AV73WFLngDsc, AV74WFLngId});
            if ( pr_default.getStatus(0) != 101 )
            {
               AV147GXLvl17 = 1;
            }
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("WFLanguage");
            // An insert happens only when the lookup reported 101, so a language already present
            // is never inserted twice.
            if ( AV147GXLvl17 == 0 )
            {
               A237WFLngId = AV74WFLngId;
               n237WFLngId = false;
               A238WFLngDsc = AV73WFLngDsc;
               // The flag passed just before the id is set false first, so the id is written as a
               // real value.
               pr_default.execute(1, new Object[] {n237WFLngId, A237WFLngId, A238WFLngDsc});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("WFLanguage");
               // An insert status of 1 sets the context error and loads the "GXM_noupdate"
               // message, but the loop carries on. Each later insert resets Gx_err, so only the
               // last insert's outcome is left when the run ends.
               if ( pr_default.getStatus(1) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Two Reads step past the end of the current record and onto the next sibling. The
            // while condition then checks whether that sibling is another "Data" record.
            AV120xml.Read();
            AV120xml.Read();
         }
         // In this section, as with states, the lookup is select-only and keyed on the error code
         // alone. An existing error row is left untouched, and a new one is inserted with just its
         // code.
         AV32e = AV120xml.ReadType(1, "WFERROR");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            // NumberUtil.Val gives a decimal that is cast explicitly to short. For example "12"
            // becomes 12, while a value outside the short range such as 40000 throws
            // OverflowException, which aborts the run before the final commit.
            AV60WFErrCod = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV148GXLvl38 = 0;
            pr_default.execute(2, new Object[] {AV60WFErrCod});
            // The loop body runs at most once because of the break. It serves as an "if a row
            // exists" test that copies the key from the cursor's first buffer slot.
            while ( pr_default.getStatus(2) != 101 )
            {
               A673WFErrCod = P00CB4_A673WFErrCod[0];
               AV148GXLvl38 = 1;
               break;
            }
            pr_default.close(2);
            if ( AV148GXLvl38 == 0 )
            {
               A673WFErrCod = AV60WFErrCod;
               pr_default.execute(3, new Object[] {A673WFErrCod});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("WFError");
               if ( pr_default.getStatus(3) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Each state record carries a code string and a numeric value. Existing codes are kept
         // unchanged, and new ones are inserted with both values.
         AV32e = AV120xml.ReadType(1, "WFSTATES");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV106WFStsCod = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV105WFStsAct = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV149GXLvl60 = 0;
            // This lookup passes only the trimmed code, so the existence test here is by code
            // alone.
            pr_default.execute(4, new Object[] {AV106WFStsCod});
            while ( pr_default.getStatus(4) != 101 )
            {
               A251WFStsCod = P00CB6_A251WFStsCod[0];
               AV149GXLvl60 = 1;
               break;
            }
            pr_default.close(4);
            if ( AV149GXLvl60 == 0 )
            {
               A251WFStsCod = AV106WFStsCod;
               A781WFStsAct = AV105WFStsAct;
               pr_default.execute(5, new Object[] {A251WFStsCod, A781WFStsAct});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("WFStates");
               if ( pr_default.getStatus(5) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Event types use the refresh-or-insert pattern. The lookup receives the description's
         // flag and value along with the type number.
         AV32e = AV120xml.ReadType(1, "WFEVENTTYPES");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV64WFEvnType = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV65WFEvnTypeDsc = StringUtil.Trim( AV120xml.Value);
            AV150GXLvl83 = 0;
            // n700WFEvnTypeDsc is false by default and is only ever set to false below, so the
            // description is always sent as a value.
            pr_default.execute(6, new Object[] {n700WFEvnTypeDsc, AV65WFEvnTypeDsc, AV64WFEvnType});
            if ( pr_default.getStatus(6) != 101 )
            {
               AV150GXLvl83 = 1;
            }
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("WFEvnTypes");
            if ( AV150GXLvl83 == 0 )
            {
               A315WFEvnType = AV64WFEvnType;
               A700WFEvnTypeDsc = AV65WFEvnTypeDsc;
               n700WFEvnTypeDsc = false;
               pr_default.execute(7, new Object[] {A315WFEvnType, n700WFEvnTypeDsc, A700WFEvnTypeDsc});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("WFEvnTypes");
               if ( pr_default.getStatus(7) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Event targets are matched by type number. Their description is sent with the lookup, so
         // an existing target gets the file's description.
         AV32e = AV120xml.ReadType(1, "WFEVENTTARGETS");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV63WFEvnTarType = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV62WFEvnTarDsc = StringUtil.Trim( AV120xml.Value);
            AV151GXLvl107 = 0;
            pr_default.execute(8, new Object[] {AV62WFEvnTarDsc, AV63WFEvnTarType});
            if ( pr_default.getStatus(8) != 101 )
            {
               AV151GXLvl107 = 1;
            }
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("WFEvnTargets");
            if ( AV151GXLvl107 == 0 )
            {
               A306WFEvnTarType = AV63WFEvnTarType;
               A567WFEvnTarDsc = AV62WFEvnTarDsc;
               pr_default.execute(9, new Object[] {A306WFEvnTarType, A567WFEvnTarDsc});
               pr_default.close(9);
               dsDefault.SmartCacheProvider.SetUpdated("WFEvnTargets");
               if ( pr_default.getStatus(9) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Document actions follow the same pattern: the description and id go to the lookup, and
         // an insert follows only on status 101.
         AV32e = AV120xml.ReadType(1, "WFDOCACTIONS");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV38WFAcnId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV37WFAcnDsc = StringUtil.Trim( AV120xml.Value);
            AV152GXLvl131 = 0;
            pr_default.execute(10, new Object[] {AV37WFAcnDsc, AV38WFAcnId});
            if ( pr_default.getStatus(10) != 101 )
            {
               AV152GXLvl131 = 1;
            }
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("WFDocActions");
            if ( AV152GXLvl131 == 0 )
            {
               A423WFDocAcnId = AV38WFAcnId;
               A780WFDocAcnDsc = AV37WFAcnDsc;
               pr_default.execute(11, new Object[] {A423WFDocAcnId, A780WFDocAcnDsc});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("WFDocActions");
               if ( pr_default.getStatus(11) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // This element has no records. When it is present, meaning the result is above 0, the
         // code only makes sure a default calendar row exists. It does not Read into the element
         // or loop.
         AV32e = AV120xml.ReadType(1, "WFCAL");
         if ( AV32e > 0 )
         {
            AV153GXLvl148 = 0;
            // Cursor 12 takes no parameters, so any returned row counts as the default calendar
            // already being present.
            pr_default.execute(12);
            while ( pr_default.getStatus(12) != 101 )
            {
               A432WFCalId = P00CB14_A432WFCalId[0];
               n432WFCalId = P00CB14_n432WFCalId[0];
               AV153GXLvl148 = 1;
               break;
            }
            pr_default.close(12);
            if ( AV153GXLvl148 == 0 )
            {
               // The default calendar gets id 0. New users inserted further down are given
               // calendar 0, so they point at this row.
               A432WFCalId = 0;
               n432WFCalId = false;
               A466WFCalName = "No Calendar";
               n466WFCalName = false;
               A467WFCalDsc = "No Calendar";
               n467WFCalDsc = false;
               pr_default.execute(13, new Object[] {n432WFCalId, A432WFCalId, n466WFCalName, A466WFCalName, n467WFCalDsc, A467WFCalDsc});
               pr_default.close(13);
               dsDefault.SmartCacheProvider.SetUpdated("WFCalendars");
               if ( pr_default.getStatus(13) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // User records have seven values in this fixed order: code, name, encrypted password,
         // access level, internal flag, account type and UID.
         AV32e = AV120xml.ReadType(1, "WFUSERS");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV116WFUsrCod = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV119WFUsrName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // The encrypted password is stored trimmed but otherwise exactly as it appears in the
            // file. Nothing here decodes or re-encodes it.
            AV117WFUsrEncPwd = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // Only the numeric values 0 to 3 change the access level. For example "2.0" compares
            // equal to 2 and gives 2. A value such as 7 matches no branch and leaves the level
            // from the previous user record, or 0 for the first record.
            if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 0 ) )
            {
               AV114WFUsrAccLev = 0;
            }
            else if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 1 ) )
            {
               AV114WFUsrAccLev = 1;
            }
            else if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 2 ) )
            {
               AV114WFUsrAccLev = 2;
            }
            else if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 3 ) )
            {
               AV114WFUsrAccLev = 3;
            }
            AV120xml.Read();
            // Any value other than exactly 1 numerically, including an empty or unexpected one, is
            // stored as 0.
            if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 1 ) )
            {
               AV118WFUsrInternal = 1;
            }
            else
            {
               AV118WFUsrInternal = 0;
            }
            AV120xml.Read();
            // The comparison uses the raw, untrimmed value, so only "U" gives account type "U" and
            // everything else, " U" included, becomes "A".
            if ( StringUtil.StrCmp(AV120xml.Value, "U") == 0 )
            {
               AV115WFUsrAccType = "U";
            }
            else
            {
               AV115WFUsrAccType = "A";
            }
            AV120xml.Read();
            AV144WFUsrUID = StringUtil.Trim( AV120xml.Value);
            AV154GXLvl204 = 0;
            // The user is looked up by trimmed code. A match copies the stored code and UID into
            // the A fields.
            pr_default.execute(14, new Object[] {AV116WFUsrCod});
            while ( pr_default.getStatus(14) != 101 )
            {
               A80WFUsrCod = P00CB16_A80WFUsrCod[0];
               A1029WFUsrUID = P00CB16_A1029WFUsrUID[0];
               AV154GXLvl204 = 1;
               // A stored UID that is empty or only spaces is replaced with the file's UID. A
               // non-blank stored UID is kept, so re-running the load never overwrites an assigned
               // UID.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A1029WFUsrUID)) )
               {
                  A1029WFUsrUID = AV144WFUsrUID;
               }
               // The UID update runs for every matched user, even when the stored UID was kept
               // unchanged. Its status is not checked.
               pr_default.execute(15, new Object[] {A1029WFUsrUID, A80WFUsrCod});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("WFUsers");
               break;
            }
            pr_default.close(14);
            // A user that is not found is inserted with every value parsed from the file, plus
            // fixed defaults for language and calendar.
            if ( AV154GXLvl204 == 0 )
            {
               A80WFUsrCod = AV116WFUsrCod;
               A240WFUsrName = AV119WFUsrName;
               A530WFUsrEncPwd = AV117WFUsrEncPwd;
               A628WFUsrAccLev = AV114WFUsrAccLev;
               A479WFUsrInternal = AV118WFUsrInternal;
               // New users get language "eng" and calendar 0. These fixed values assume that the
               // language rows loaded earlier include "eng" and that the WFCAL step created
               // calendar 0.
               A237WFLngId = "eng";
               n237WFLngId = false;
               A432WFCalId = 0;
               n432WFCalId = false;
               A473WFUsrAccType = AV115WFUsrAccType;
               A1029WFUsrUID = AV144WFUsrUID;
               pr_default.execute(16, new Object[] {A80WFUsrCod, A240WFUsrName, A530WFUsrEncPwd, n432WFCalId, A432WFCalId, A628WFUsrAccLev, A473WFUsrAccType, n237WFLngId, A237WFLngId, A479WFUsrInternal, A1029WFUsrUID});
               pr_default.close(16);
               dsDefault.SmartCacheProvider.SetUpdated("WFUsers");
               if ( pr_default.getStatus(16) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Role codes are cast to int. The lookup receives the UID ahead of the code, so an
         // existing role is refreshed with the file's UID, and any other role is inserted with its
         // description.
         AV32e = AV120xml.ReadType(1, "WFROLES");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV103WFRolCod = (int)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV104WFRolDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV127WFRolUID = StringUtil.Trim( AV120xml.Value);
            AV155GXLvl242 = 0;
            // Only the UID and the role code are sent here. The description is written only when
            // the role is inserted.
            pr_default.execute(17, new Object[] {AV127WFRolUID, AV103WFRolCod});
            if ( pr_default.getStatus(17) != 101 )
            {
               AV155GXLvl242 = 1;
            }
            pr_default.close(17);
            dsDefault.SmartCacheProvider.SetUpdated("WFRoles");
            if ( AV155GXLvl242 == 0 )
            {
               A86WFRolCod = AV103WFRolCod;
               A244WFRolDsc = AV104WFRolDsc;
               A693WFRolUID = AV127WFRolUID;
               pr_default.execute(18, new Object[] {A86WFRolCod, A244WFRolDsc, A693WFRolUID});
               pr_default.close(18);
               dsDefault.SmartCacheProvider.SetUpdated("WFRoles");
               if ( pr_default.getStatus(18) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Each record links a role to a user. The link is inserted only when no row with the same
         // role code and user code exists, and an existing link is never modified.
         AV32e = AV120xml.ReadType(1, "WFROLES1");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV103WFRolCod = (int)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV116WFUsrCod = StringUtil.Trim( AV120xml.Value);
            AV156GXLvl267 = 0;
            // The composite key is role code plus trimmed user code. The found row's values are
            // copied only to mark the hit.
            pr_default.execute(19, new Object[] {AV103WFRolCod, AV116WFUsrCod});
            while ( pr_default.getStatus(19) != 101 )
            {
               A80WFUsrCod = P00CB21_A80WFUsrCod[0];
               A86WFRolCod = P00CB21_A86WFRolCod[0];
               AV156GXLvl267 = 1;
               break;
            }
            pr_default.close(19);
            if ( AV156GXLvl267 == 0 )
            {
               A86WFRolCod = AV103WFRolCod;
               A80WFUsrCod = AV116WFUsrCod;
               pr_default.execute(20, new Object[] {A86WFRolCod, A80WFUsrCod});
               pr_default.close(20);
               dsDefault.SmartCacheProvider.SetUpdated("WFRoles1");
               if ( pr_default.getStatus(20) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Access-control rows are keyed by data type and method. The access level is read here
         // but written only for new rows, so an existing row keeps its stored level.
         AV32e = AV120xml.ReadType(1, "WFDATATYPESACCCTRL");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV57WFDtaType = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV59WFDtaTypeMethod = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // This uses the same 0-to-3 mapping as the user access level. An unmatched value keeps
            // whatever level the previous record set.
            if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 0 ) )
            {
               AV58WFDtaTypeAccLev = 0;
            }
            else if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 1 ) )
            {
               AV58WFDtaTypeAccLev = 1;
            }
            else if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 2 ) )
            {
               AV58WFDtaTypeAccLev = 2;
            }
            else if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 3 ) )
            {
               AV58WFDtaTypeAccLev = 3;
            }
            AV157GXLvl304 = 0;
            // The lookup uses both trimmed key parts, so a type with a new method is a distinct
            // row and is inserted.
            pr_default.execute(21, new Object[] {AV57WFDtaType, AV59WFDtaTypeMethod});
            while ( pr_default.getStatus(21) != 101 )
            {
               A686WFDtaTypeMethod = P00CB23_A686WFDtaTypeMethod[0];
               A685WFDtaType = P00CB23_A685WFDtaType[0];
               AV157GXLvl304 = 1;
               break;
            }
            pr_default.close(21);
            if ( AV157GXLvl304 == 0 )
            {
               A685WFDtaType = AV57WFDtaType;
               A686WFDtaTypeMethod = AV59WFDtaTypeMethod;
               A687WFDtaTypeAccLev = AV58WFDtaTypeAccLev;
               pr_default.execute(22, new Object[] {A685WFDtaType, A686WFDtaTypeMethod, A687WFDtaTypeAccLev});
               pr_default.close(22);
               dsDefault.SmartCacheProvider.SetUpdated("WFDataTypesAccCtrl");
               if ( pr_default.getStatus(22) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // API access rows are keyed by the trimmed API name alone. The level is used only when a
         // new row is inserted.
         AV32e = AV120xml.ReadType(1, "WFAPIACCCONTROL");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV44WFAPIName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // A value outside 0 to 3 leaves AV43WFAPIAccLvl at the previous record's level. The
            // first record starts at 0.
            if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 0 ) )
            {
               AV43WFAPIAccLvl = 0;
            }
            else if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 1 ) )
            {
               AV43WFAPIAccLvl = 1;
            }
            else if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 2 ) )
            {
               AV43WFAPIAccLvl = 2;
            }
            else if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 3 ) )
            {
               AV43WFAPIAccLvl = 3;
            }
            AV158GXLvl339 = 0;
            pr_default.execute(23, new Object[] {AV44WFAPIName});
            while ( pr_default.getStatus(23) != 101 )
            {
               A684WFAPIName = P00CB25_A684WFAPIName[0];
               AV158GXLvl339 = 1;
               break;
            }
            pr_default.close(23);
            if ( AV158GXLvl339 == 0 )
            {
               A684WFAPIName = AV44WFAPIName;
               A773WFAPIAccLvl = AV43WFAPIAccLvl;
               pr_default.execute(24, new Object[] {A684WFAPIName, A773WFAPIAccLvl});
               pr_default.close(24);
               dsDefault.SmartCacheProvider.SetUpdated("WFAPIAccControl");
               if ( pr_default.getStatus(24) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Client application records have five values. The id is taken untrimmed, while name,
         // description, object and parameter are trimmed.
         AV32e = AV120xml.ReadType(1, "WFCLIAPP");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            // AV36value is a scratch field shared with the action sections below, which overwrite
            // it. The id is copied out of it straight away.
            AV36value = AV120xml.Value;
            AV48WFCAppId = AV36value;
            AV120xml.Read();
            AV141WFCAppName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV121WFCAppDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV136WFCAppObj = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV133WFCAppParm = StringUtil.Trim( AV120xml.Value);
            AV159GXLvl372 = 0;
            // All four descriptive values go to the lookup ahead of the id, so an existing
            // application is refreshed with the file's values before the status test.
            pr_default.execute(25, new Object[] {AV133WFCAppParm, AV136WFCAppObj, AV121WFCAppDsc, AV141WFCAppName, AV48WFCAppId});
            if ( pr_default.getStatus(25) != 101 )
            {
               AV159GXLvl372 = 1;
            }
            pr_default.close(25);
            dsDefault.SmartCacheProvider.SetUpdated("WFCApp");
            if ( AV159GXLvl372 == 0 )
            {
               A759WFCAppId = AV48WFCAppId;
               A812WFCAppName = AV141WFCAppName;
               A797WFCAppDsc = AV121WFCAppDsc;
               A810WFCAppObj = AV136WFCAppObj;
               A811WFCAppParm = AV133WFCAppParm;
               pr_default.execute(26, new Object[] {A759WFCAppId, A812WFCAppName, A797WFCAppDsc, A810WFCAppObj, A811WFCAppParm});
               pr_default.close(26);
               dsDefault.SmartCacheProvider.SetUpdated("WFCApp");
               if ( pr_default.getStatus(26) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Action records carry nine values in fixed order. The numeric ones are the access level,
         // the icon id cast to long, and three short flags.
         AV32e = AV120xml.ReadType(1, "WFACTIONS");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV41WFActId = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV142WFActName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV134WFActDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // The access level passes through the shared AV36value scratch field before
            // conversion. It is not trimmed, which does not affect the numeric parse.
            AV36value = AV120xml.Value;
            AV39WFActAccLvl = (short)(NumberUtil.Val( AV36value, "."));
            AV120xml.Read();
            AV131WFActIconId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV135WFActObj = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV137WFActBch = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV138WFActAplSel = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV139WFActMulSel = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV160GXLvl426 = 0;
            // Every value, including the flag and value pairs for the icon and access level, is
            // passed to the lookup. An existing action is therefore refreshed in full, and only a
            // 101 status leads to the insert below.
            pr_default.execute(27, new Object[] {AV139WFActMulSel, AV138WFActAplSel, AV137WFActBch, AV135WFActObj, n808WFActIconId, AV131WFActIconId, n798WFActAccLvl, AV39WFActAccLvl, AV134WFActDsc, AV142WFActName, AV41WFActId});
            if ( pr_default.getStatus(27) != 101 )
            {
               AV160GXLvl426 = 1;
            }
            pr_default.close(27);
            dsDefault.SmartCacheProvider.SetUpdated("WFActions");
            if ( AV160GXLvl426 == 0 )
            {
               A765WFActId = AV41WFActId;
               A813WFActName = AV142WFActName;
               A778WFActDsc = AV134WFActDsc;
               A798WFActAccLvl = AV39WFActAccLvl;
               // These flags are set false so the access level and icon id are stored as values.
               // The lookup above already saw them as false, because they start false and are
               // never set true.
               n798WFActAccLvl = false;
               A808WFActIconId = AV131WFActIconId;
               n808WFActIconId = false;
               A779WFActObj = AV135WFActObj;
               A806WFActBch = AV137WFActBch;
               A807WFActAplSel = AV138WFActAplSel;
               A809WFActMulSel = AV139WFActMulSel;
               pr_default.execute(28, new Object[] {A765WFActId, A813WFActName, A778WFActDsc, n798WFActAccLvl, A798WFActAccLvl, A779WFActObj, A806WFActBch, A807WFActAplSel, A809WFActMulSel, n808WFActIconId, A808WFActIconId});
               pr_default.close(28);
               dsDefault.SmartCacheProvider.SetUpdated("WFActions");
               if ( pr_default.getStatus(28) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Each record links a client application to an action with an order and an access level.
         // The application id is the raw value and the action id is trimmed.
         AV32e = AV120xml.ReadType(1, "WFCLIAPPACTIONS");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV36value = AV120xml.Value;
            AV48WFCAppId = AV36value;
            AV120xml.Read();
            AV41WFActId = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV47WFCAppActOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV36value = AV120xml.Value;
            AV45WFCAppActAccLvl = (short)(NumberUtil.Val( AV36value, "."));
            AV161GXLvl476 = 0;
            // The lookup gets the access level and order together with both ids, so an existing
            // link has its order and level refreshed from the file.
            pr_default.execute(29, new Object[] {n799WFCAppActAccLvl, AV45WFCAppActAccLvl, AV47WFCAppActOrder, AV48WFCAppId, AV41WFActId});
            if ( pr_default.getStatus(29) != 101 )
            {
               AV161GXLvl476 = 1;
            }
            pr_default.close(29);
            dsDefault.SmartCacheProvider.SetUpdated("WFCAppAct");
            if ( AV161GXLvl476 == 0 )
            {
               A759WFCAppId = AV48WFCAppId;
               A765WFActId = AV41WFActId;
               A796WFCAppActOrder = AV47WFCAppActOrder;
               A799WFCAppActAccLvl = AV45WFCAppActAccLvl;
               n799WFCAppActAccLvl = false;
               pr_default.execute(30, new Object[] {A759WFCAppId, A765WFActId, A796WFCAppActOrder, n799WFCAppActAccLvl, A799WFCAppActAccLvl});
               pr_default.close(30);
               dsDefault.SmartCacheProvider.SetUpdated("WFCAppAct");
               if ( pr_default.getStatus(30) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Preference groups carry six values: id, name, order, description, type and parent group
         // id. All of them go to the lookup, so a found group is refreshed.
         AV32e = AV120xml.ReadType(1, "WFPREFGRP");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV86WFPrefGrpId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV87WFPrefGrpName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV88WFPrefGrpOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV85WFPrefGrpDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV90WFPrefGrpType = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // The parent group id is stored as given. This code does not check that the parent is
            // loaded before or after its children.
            AV89WFPrefGrpParGrpId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV162GXLvl564 = 0;
            pr_default.execute(31, new Object[] {AV89WFPrefGrpParGrpId, AV90WFPrefGrpType, AV85WFPrefGrpDsc, AV88WFPrefGrpOrder, AV87WFPrefGrpName, AV86WFPrefGrpId});
            if ( pr_default.getStatus(31) != 101 )
            {
               AV162GXLvl564 = 1;
            }
            pr_default.close(31);
            dsDefault.SmartCacheProvider.SetUpdated("WFPrefGrp");
            if ( AV162GXLvl564 == 0 )
            {
               A760WFPrefGrpId = AV86WFPrefGrpId;
               A788WFPrefGrpName = AV87WFPrefGrpName;
               A763WFPrefGrpOrder = AV88WFPrefGrpOrder;
               A761WFPrefGrpDsc = AV85WFPrefGrpDsc;
               A762WFPrefGrpType = AV90WFPrefGrpType;
               A764WFPrefGrpParGrpId = AV89WFPrefGrpParGrpId;
               pr_default.execute(32, new Object[] {A760WFPrefGrpId, A788WFPrefGrpName, A761WFPrefGrpDsc, A762WFPrefGrpType, A763WFPrefGrpOrder, A764WFPrefGrpParGrpId});
               pr_default.close(32);
               dsDefault.SmartCacheProvider.SetUpdated("WFPrefGrp");
               if ( pr_default.getStatus(32) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Each preference record holds eighteen values in a fixed order. Most are trimmed
         // strings, but the definition, visibility and enabled-default values are kept raw.
         AV32e = AV120xml.ReadType(1, "WFPREFERENCES");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV91WFPrefId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV98WFPrefType = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV101WFPrefValue = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV79WFPrefDefValue = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV83WFPrefEnb = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV93WFPrefName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV82WFPrefDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV96WFPrefScope = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV86WFPrefGrpId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV94WFPrefOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV77WFPrefCtrlType = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // AV78, AV102 and AV84 are not trimmed, so surrounding spaces from the file reach the
            // stored definition, visibility and enabled-default fields.
            AV78WFPrefDef = AV120xml.Value;
            AV120xml.Read();
            AV102WFPrefVis = AV120xml.Value;
            AV120xml.Read();
            AV84WFPrefEnbDef = AV120xml.Value;
            AV120xml.Read();
            AV80WFPrefDepId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV81WFPrefDepVal = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV95WFPrefPro = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV92WFPrefIsPwd = StringUtil.Trim( AV120xml.Value);
            AV163GXLvl648 = 0;
            // Unlike the other select-style lookups, cursor 33 returns the whole stored row. The
            // stored value and visibility can then be kept when the row is rewritten.
            pr_default.execute(33, new Object[] {AV91WFPrefId});
            while ( pr_default.getStatus(33) != 101 )
            {
               A85WFPrefId = P00CB35_A85WFPrefId[0];
               A750WFPrefType = P00CB35_A750WFPrefType[0];
               A786WFPrefDefValue = P00CB35_A786WFPrefDefValue[0];
               A755WFPrefEnb = P00CB35_A755WFPrefEnb[0];
               A753WFPrefName = P00CB35_A753WFPrefName[0];
               A782WFPrefDsc = P00CB35_A782WFPrefDsc[0];
               A751WFPrefScope = P00CB35_A751WFPrefScope[0];
               A760WFPrefGrpId = P00CB35_A760WFPrefGrpId[0];
               A789WFPrefOrder = P00CB35_A789WFPrefOrder[0];
               A783WFPrefCtrlType = P00CB35_A783WFPrefCtrlType[0];
               A754WFPrefDef = P00CB35_A754WFPrefDef[0];
               A787WFPrefEnbDef = P00CB35_A787WFPrefEnbDef[0];
               A756WFPrefDepId = P00CB35_A756WFPrefDepId[0];
               A757WFPrefDepVal = P00CB35_A757WFPrefDepVal[0];
               A758WFPrefPro = P00CB35_A758WFPrefPro[0];
               A795WFPrefIsPwd = P00CB35_A795WFPrefIsPwd[0];
               n795WFPrefIsPwd = P00CB35_n795WFPrefIsPwd[0];
               A83WFPrefValue = P00CB35_A83WFPrefValue[0];
               A752WFPrefVis = P00CB35_A752WFPrefVis[0];
               AV163GXLvl648 = 1;
               // Every column except the value and the visibility is overwritten with the file's
               // data. A preference a user has already set therefore keeps its current value and
               // visibility across reloads.
               A750WFPrefType = AV98WFPrefType;
               A786WFPrefDefValue = AV79WFPrefDefValue;
               A755WFPrefEnb = AV83WFPrefEnb;
               A753WFPrefName = AV93WFPrefName;
               A782WFPrefDsc = AV82WFPrefDsc;
               A751WFPrefScope = AV96WFPrefScope;
               A760WFPrefGrpId = AV86WFPrefGrpId;
               A789WFPrefOrder = AV94WFPrefOrder;
               A783WFPrefCtrlType = AV77WFPrefCtrlType;
               A754WFPrefDef = AV78WFPrefDef;
               A787WFPrefEnbDef = AV84WFPrefEnbDef;
               A756WFPrefDepId = AV80WFPrefDepId;
               A757WFPrefDepVal = AV81WFPrefDepVal;
               A758WFPrefPro = AV95WFPrefPro;
               A795WFPrefIsPwd = AV92WFPrefIsPwd;
               n795WFPrefIsPwd = false;
               // For id 1230 the stored value is replaced by the file's value, and the default
               // value is set again to the same file value already assigned above.
               if ( AV91WFPrefId == 1230 )
               {
                  A83WFPrefValue = AV101WFPrefValue;
                  A786WFPrefDefValue = AV79WFPrefDefValue;
               }
               // Ids 1081 and 140 get fixed visibilities of "N" and "Y" whatever the file or
               // stored row says. Any other found preference keeps its stored visibility.
               if ( AV91WFPrefId == 1081 )
               {
                  A752WFPrefVis = "N";
               }
               if ( AV91WFPrefId == 140 )
               {
                  A752WFPrefVis = "Y";
               }
               // The rewrite is keyed by the preference id and ignores its status. Unlike the
               // insert branches, an existing row leaves Gx_err and Gx_emsg unchanged.
               pr_default.execute(34, new Object[] {A750WFPrefType, A786WFPrefDefValue, A755WFPrefEnb, A753WFPrefName, A782WFPrefDsc, A751WFPrefScope, A760WFPrefGrpId, A789WFPrefOrder, A783WFPrefCtrlType, A754WFPrefDef, A787WFPrefEnbDef, A756WFPrefDepId, A757WFPrefDepVal, A758WFPrefPro, n795WFPrefIsPwd, A795WFPrefIsPwd, A83WFPrefValue, A752WFPrefVis, A85WFPrefId});
               pr_default.close(34);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref");
               break;
            }
            pr_default.close(33);
            // A preference that is not yet stored is inserted with all eighteen file values,
            // including the value and visibility that the update branch keeps.
            if ( AV163GXLvl648 == 0 )
            {
               A85WFPrefId = AV91WFPrefId;
               A750WFPrefType = AV98WFPrefType;
               A83WFPrefValue = AV101WFPrefValue;
               A786WFPrefDefValue = AV79WFPrefDefValue;
               A755WFPrefEnb = AV83WFPrefEnb;
               A753WFPrefName = AV93WFPrefName;
               A782WFPrefDsc = AV82WFPrefDsc;
               A751WFPrefScope = AV96WFPrefScope;
               A760WFPrefGrpId = AV86WFPrefGrpId;
               A789WFPrefOrder = AV94WFPrefOrder;
               A783WFPrefCtrlType = AV77WFPrefCtrlType;
               A754WFPrefDef = AV78WFPrefDef;
               A752WFPrefVis = AV102WFPrefVis;
               A787WFPrefEnbDef = AV84WFPrefEnbDef;
               A756WFPrefDepId = AV80WFPrefDepId;
               A757WFPrefDepVal = AV81WFPrefDepVal;
               A758WFPrefPro = AV95WFPrefPro;
               A795WFPrefIsPwd = AV92WFPrefIsPwd;
               n795WFPrefIsPwd = false;
               pr_default.execute(35, new Object[] {A85WFPrefId, A753WFPrefName, A782WFPrefDsc, A750WFPrefType, A751WFPrefScope, A83WFPrefValue, A786WFPrefDefValue, A754WFPrefDef, A755WFPrefEnb, A787WFPrefEnbDef, A752WFPrefVis, A760WFPrefGrpId, A789WFPrefOrder, A783WFPrefCtrlType, A756WFPrefDepId, A757WFPrefDepVal, A758WFPrefPro, n795WFPrefIsPwd, A795WFPrefIsPwd});
               pr_default.close(35);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref");
               if ( pr_default.getStatus(35) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Each record is one allowed value of a preference: an id, a value string, its display
         // text and an order. The lookup receives the order and text ahead of the id and value.
         AV32e = AV120xml.ReadType(1, "WFPREFERENCES1");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV91WFPrefId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV99WFPrefVal = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV97WFPrefText = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV100WFPrefValOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV164GXLvl728 = 0;
            // The key appears to be preference id plus value. For example a second record for id 5
            // with a different value string does not match the first and gets its own row.
            pr_default.execute(36, new Object[] {AV100WFPrefValOrder, AV97WFPrefText, AV91WFPrefId, AV99WFPrefVal});
            if ( pr_default.getStatus(36) != 101 )
            {
               AV164GXLvl728 = 1;
            }
            pr_default.close(36);
            dsDefault.SmartCacheProvider.SetUpdated("WFPref1");
            if ( AV164GXLvl728 == 0 )
            {
               A85WFPrefId = AV91WFPrefId;
               A785WFPrefVal = AV99WFPrefVal;
               A784WFPrefText = AV97WFPrefText;
               A790WFPrefValOrder = AV100WFPrefValOrder;
               pr_default.execute(37, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText, A790WFPrefValOrder});
               pr_default.close(37);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref1");
               if ( pr_default.getStatus(37) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Error ids are parsed into long. An existing error keeps its stored description, and new
         // ones are inserted with the file's description.
         AV32e = AV120xml.ReadType(1, "CAERROR");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV20CAErrId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV19CAErrDsc = StringUtil.Trim( AV120xml.Value);
            AV165GXLvl760 = 0;
            pr_default.execute(38, new Object[] {AV20CAErrId});
            while ( pr_default.getStatus(38) != 101 )
            {
               A614CAErrId = P00CB40_A614CAErrId[0];
               AV165GXLvl760 = 1;
               break;
            }
            pr_default.close(38);
            if ( AV165GXLvl760 == 0 )
            {
               A614CAErrId = AV20CAErrId;
               A615CAErrDsc = AV19CAErrDsc;
               pr_default.execute(39, new Object[] {A614CAErrId, A615CAErrDsc});
               pr_default.close(39);
               dsDefault.SmartCacheProvider.SetUpdated("CAError");
               if ( pr_default.getStatus(39) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Each conversion row maps a source extension to a target extension and is keyed by the
         // source alone. Once a source extension is stored, a later record with a different target
         // does not change it.
         AV32e = AV120xml.ReadType(1, "CACVTFLE");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV17CACfeFrmExt = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV18CACfeToExt = StringUtil.Trim( AV120xml.Value);
            AV166GXLvl783 = 0;
            pr_default.execute(40, new Object[] {AV17CACfeFrmExt});
            while ( pr_default.getStatus(40) != 101 )
            {
               A727CACfeFrmExt = P00CB42_A727CACfeFrmExt[0];
               AV166GXLvl783 = 1;
               break;
            }
            pr_default.close(40);
            if ( AV166GXLvl783 == 0 )
            {
               A727CACfeFrmExt = AV17CACfeFrmExt;
               A728CACfeToExt = AV18CACfeToExt;
               pr_default.execute(41, new Object[] {A727CACfeFrmExt, A728CACfeToExt});
               pr_default.close(41);
               dsDefault.SmartCacheProvider.SetUpdated("CACvtFleExt");
               if ( pr_default.getStatus(41) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Application records have seven values, but only the id, description and path folder are
         // taken from the file. The four flags in between are skipped by bare Reads and fixed at
         // 1.
         AV32e = AV120xml.ReadType(1, "CAAPP");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV14CAAppId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV12CAAppDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // Whatever the file holds for these four positions, every new application is inserted
            // with each of the four flags set to 1.
            AV13CAAppEstReq = 1;
            AV120xml.Read();
            AV10CAAppAudReq = 1;
            AV120xml.Read();
            AV16CAAppTyp = 1;
            AV120xml.Read();
            AV15CAAppPathFdr = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV11CAAppAutInsCert = 1;
            AV167GXLvl821 = 0;
            // This is a select-style lookup by application id only, so existing applications are
            // never changed by the file.
            pr_default.execute(42, new Object[] {AV14CAAppId});
            while ( pr_default.getStatus(42) != 101 )
            {
               A2CAAppId = P00CB44_A2CAAppId[0];
               AV167GXLvl821 = 1;
               break;
            }
            pr_default.close(42);
            if ( AV167GXLvl821 == 0 )
            {
               A2CAAppId = AV14CAAppId;
               A603CAAppDsc = AV12CAAppDsc;
               A604CAAppEstReq = AV13CAAppEstReq;
               A605CAAppAudReq = AV10CAAppAudReq;
               A606CAAppTyp = AV16CAAppTyp;
               A607CAAppPathFdr = AV15CAAppPathFdr;
               n607CAAppPathFdr = false;
               A737CAAppAutInsCert = AV11CAAppAutInsCert;
               n737CAAppAutInsCert = false;
               pr_default.execute(43, new Object[] {A2CAAppId, A603CAAppDsc, A604CAAppEstReq, A605CAAppAudReq, A606CAAppTyp, n607CAAppPathFdr, A607CAAppPathFdr, n737CAAppAutInsCert, A737CAAppAutInsCert});
               pr_default.close(43);
               dsDefault.SmartCacheProvider.SetUpdated("CAApp");
               if ( pr_default.getStatus(43) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Each state belongs to an application, so the key is the application id plus the state
         // id, both parsed as long. The same state id under two applications gives two rows.
         AV32e = AV120xml.ReadType(1, "CAESTATE");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV21CAEstAppId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV23CAEstId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV22CAEstDsc = StringUtil.Trim( AV120xml.Value);
            AV168GXLvl852 = 0;
            pr_default.execute(44, new Object[] {AV21CAEstAppId, AV23CAEstId});
            while ( pr_default.getStatus(44) != 101 )
            {
               A496CAEstId = P00CB46_A496CAEstId[0];
               A621CAEstAppId = P00CB46_A621CAEstAppId[0];
               AV168GXLvl852 = 1;
               break;
            }
            pr_default.close(44);
            if ( AV168GXLvl852 == 0 )
            {
               A621CAEstAppId = AV21CAEstAppId;
               A496CAEstId = AV23CAEstId;
               A777CAEstDsc = AV22CAEstDsc;
               pr_default.execute(45, new Object[] {A621CAEstAppId, A496CAEstId, A777CAEstDsc});
               pr_default.close(45);
               dsDefault.SmartCacheProvider.SetUpdated("CAEstate");
               if ( pr_default.getStatus(45) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Type records are keyed by application id, parsed as long, and type id, parsed as int.
         // Name, extension, MIME type and icon are trimmed and sent to the lookup, so an existing
         // type is refreshed.
         AV32e = AV120xml.ReadType(1, "CATYPES");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV24CATypAppId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV27CATypId = (int)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV29CATypName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV25CATypExt = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV28CATypMime = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV26CATypIcon = StringUtil.Trim( AV120xml.Value);
            AV169GXLvl889 = 0;
            // Each optional column goes to the lookup as a flag followed by its value. The flags
            // are false on every call because they start false and are only set false.
            pr_default.execute(46, new Object[] {n595CATypIcon, AV26CATypIcon, n704CATypMime, AV28CATypMime, n702CATypExt, AV25CATypExt, AV29CATypName, AV24CATypAppId, AV27CATypId});
            if ( pr_default.getStatus(46) != 101 )
            {
               AV169GXLvl889 = 1;
            }
            pr_default.close(46);
            dsDefault.SmartCacheProvider.SetUpdated("CATypes");
            if ( AV169GXLvl889 == 0 )
            {
               A7CATypAppId = AV24CATypAppId;
               A594CATypId = AV27CATypId;
               A703CAtypName = AV29CATypName;
               A702CATypExt = AV25CATypExt;
               n702CATypExt = false;
               A704CATypMime = AV28CATypMime;
               n704CATypMime = false;
               A595CATypIcon = AV26CATypIcon;
               n595CATypIcon = false;
               pr_default.execute(47, new Object[] {A7CATypAppId, A594CATypId, A703CAtypName, n702CATypExt, A702CATypExt, n704CATypMime, A704CATypMime, n595CATypIcon, A595CATypIcon});
               pr_default.close(47);
               dsDefault.SmartCacheProvider.SetUpdated("CATypes");
               if ( pr_default.getStatus(47) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Like the calendar step, this is not driven by the file. When cursor 48 returns no row,
         // one default template is inserted.
         AV170GXLvl914 = 0;
         pr_default.execute(48);
         while ( pr_default.getStatus(48) != 101 )
         {
            A619CATplId = P00CB50_A619CATplId[0];
            A620CATplAppId = P00CB50_A620CATplAppId[0];
            AV170GXLvl914 = 1;
            break;
         }
         pr_default.close(48);
         if ( AV170GXLvl914 == 0 )
         {
            // The default template has application id 1 and template id 0. It relies on an
            // application with id 1 existing when the data store enforces that link.
            A620CATplAppId = 1;
            A619CATplId = 0;
            A818CATplDsc = "No Template";
            pr_default.execute(49, new Object[] {A620CATplAppId, A619CATplId, A818CATplDsc});
            pr_default.close(49);
            dsDefault.SmartCacheProvider.SetUpdated("CATpl");
            if ( pr_default.getStatus(49) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Menu values are taken without trimming, so the id used for the lookup and insert keeps
         // any surrounding spaces. The submenu section below trims the same menu id before
         // matching.
         AV32e = AV120xml.ReadType(1, "WFMENUS");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV76WFMenuId = AV120xml.Value;
            AV120xml.Read();
            AV143WFMenuName = AV120xml.Value;
            AV120xml.Read();
            AV128WFMenuDsc = AV120xml.Value;
            AV120xml.Read();
            AV129WFMenuAccLvl = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV130WFMenuOrd = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV132WFMenuIconId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV171GXLvl961 = 0;
            // The icon flag, icon id, order, access level, description and name are sent ahead of
            // the menu id, so an existing menu is refreshed with the file's values.
            pr_default.execute(50, new Object[] {n803WFMenuIconId, AV132WFMenuIconId, AV130WFMenuOrd, AV129WFMenuAccLvl, AV128WFMenuDsc, AV143WFMenuName, AV76WFMenuId});
            if ( pr_default.getStatus(50) != 101 )
            {
               AV171GXLvl961 = 1;
            }
            pr_default.close(50);
            dsDefault.SmartCacheProvider.SetUpdated("WFMenus");
            if ( AV171GXLvl961 == 0 )
            {
               A794WFMenuId = AV76WFMenuId;
               A814WFMenuName = AV143WFMenuName;
               A800WFMenuDsc = AV128WFMenuDsc;
               A801WFMenuAccLvl = AV129WFMenuAccLvl;
               A802WFMenuOrd = AV130WFMenuOrd;
               A803WFMenuIconId = AV132WFMenuIconId;
               n803WFMenuIconId = false;
               pr_default.execute(51, new Object[] {A794WFMenuId, A814WFMenuName, A800WFMenuDsc, A801WFMenuAccLvl, A802WFMenuOrd, n803WFMenuIconId, A803WFMenuIconId});
               pr_default.close(51);
               dsDefault.SmartCacheProvider.SetUpdated("WFMenus");
               if ( pr_default.getStatus(51) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Each submenu belongs to a menu, and the key is the trimmed menu id plus the trimmed
         // submenu id.
         AV32e = AV120xml.ReadType(1, "WFSUBMENUS");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV76WFMenuId = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV108WFSubMenuId = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            // Only a numeric 1 makes the submenu visible. Any other value, including an empty one,
            // stores 0.
            if ( NumberUtil.Val( AV120xml.Value, ".") == Convert.ToDecimal( 1 ) )
            {
               AV113WFSubMenuVis = 1;
            }
            else
            {
               AV113WFSubMenuVis = 0;
            }
            AV120xml.Read();
            AV111WFSubMenuOrd = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV140WFSubMenuIconId = (long)(NumberUtil.Val( AV120xml.Value, "."));
            AV172GXLvl1008 = 0;
            pr_default.execute(52, new Object[] {n805WFSubMenuIconId, AV140WFSubMenuIconId, AV111WFSubMenuOrd, AV113WFSubMenuVis, AV76WFMenuId, AV108WFSubMenuId});
            if ( pr_default.getStatus(52) != 101 )
            {
               AV172GXLvl1008 = 1;
            }
            pr_default.close(52);
            dsDefault.SmartCacheProvider.SetUpdated("WFSubMenus");
            if ( AV172GXLvl1008 == 0 )
            {
               A794WFMenuId = AV76WFMenuId;
               A791WFSubMenuId = AV108WFSubMenuId;
               A793WFSubMenuVis = AV113WFSubMenuVis;
               A792WFSubMenuOrd = AV111WFSubMenuOrd;
               A805WFSubMenuIconId = AV140WFSubMenuIconId;
               n805WFSubMenuIconId = false;
               pr_default.execute(53, new Object[] {A794WFMenuId, A791WFSubMenuId, A793WFSubMenuVis, A792WFSubMenuOrd, n805WFSubMenuIconId, A805WFSubMenuIconId});
               pr_default.close(53);
               dsDefault.SmartCacheProvider.SetUpdated("WFSubMenus");
               if ( pr_default.getStatus(53) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // Notification templates are keyed by a short id. An existing template keeps its stored
         // text, and new ones are inserted with the trimmed name, description, subject and body.
         AV32e = AV120xml.ReadType(1, "WFTEMPLATES");
         AV120xml.Read();
         while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
         {
            AV120xml.Read();
            AV122WFNotTplId = (short)(NumberUtil.Val( AV120xml.Value, "."));
            AV120xml.Read();
            AV123WFNotTplName = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV124WFNotTplDsc = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV125WFNotTplSub = StringUtil.Trim( AV120xml.Value);
            AV120xml.Read();
            AV126WFNotTplBody = StringUtil.Trim( AV120xml.Value);
            AV173GXLvl1050 = 0;
            // This is a select-only lookup, so edits to a template's subject or body in the file
            // never replace what is already stored.
            pr_default.execute(54, new Object[] {AV122WFNotTplId});
            while ( pr_default.getStatus(54) != 101 )
            {
               A532WFNotTplId = P00CB56_A532WFNotTplId[0];
               AV173GXLvl1050 = 1;
               break;
            }
            pr_default.close(54);
            if ( AV173GXLvl1050 == 0 )
            {
               A532WFNotTplId = AV122WFNotTplId;
               A568WFNotTplName = AV123WFNotTplName;
               A569WFNotTplDsc = AV124WFNotTplDsc;
               A570WFNotTplSub = AV125WFNotTplSub;
               A571WFNotTplBody = AV126WFNotTplBody;
               pr_default.execute(55, new Object[] {A532WFNotTplId, A568WFNotTplName, A569WFNotTplDsc, A570WFNotTplSub, A571WFNotTplBody});
               pr_default.close(55);
               dsDefault.SmartCacheProvider.SetUpdated("WFNotTpl");
               if ( pr_default.getStatus(55) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV120xml.Read();
            AV120xml.Read();
         }
         // The closing steps run only when every section finished without an exception. The reader
         // is closed first and then the caches are reset.
         AV120xml.Close();
         // The database cache is cleared so that later reads see the rows written above and not
         // cached query results.
         GeneXus.Utils.CacheAPI.Database.Clear();
         // The settings-cache reset runs in the same context, before the commit. Any changes it
         // makes are therefore committed together with the load.
         new pwfclearsettingscache(context ).execute( );
         // This is the only commit in the load. If an exception stops the run partway, none of the
         // writes made before it are committed by this method.
         context.CommitDataStores("pwfloaddataxml",pr_default);
         cleanup();
      }

      /// <summary>
      /// Called on both the normal and the early-exit path. It closes cursors, closes connections
      /// only when this instance owns its context, and then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // A context passed in by a caller is left open here, so the caller can keep working in it
         // or commit it.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets every string field to empty and allocates a one-element buffer for each column that
      /// a lookup returns. It then binds the cursor provider to those buffers.
      /// </summary>
      public override void initialize( )
      {
         AV74WFLngId = "";
         AV73WFLngDsc = "";
         A238WFLngDsc = "";
         A237WFLngId = "";
         Gx_emsg = "";
         scmdbuf = "";
         // Each returned column gets a single-slot array because every lookup reads only index 0
         // of its buffer before leaving its loop.
         P00CB4_A673WFErrCod = new short[1] ;
         AV106WFStsCod = "";
         P00CB6_A251WFStsCod = new string[] {""} ;
         A251WFStsCod = "";
         AV65WFEvnTypeDsc = "";
         A700WFEvnTypeDsc = "";
         AV62WFEvnTarDsc = "";
         A567WFEvnTarDsc = "";
         AV37WFAcnDsc = "";
         A780WFDocAcnDsc = "";
         P00CB14_A432WFCalId = new short[1] ;
         P00CB14_n432WFCalId = new bool[] {false} ;
         A466WFCalName = "";
         A467WFCalDsc = "";
         AV116WFUsrCod = "";
         AV119WFUsrName = "";
         AV117WFUsrEncPwd = "";
         AV115WFUsrAccType = "";
         AV144WFUsrUID = "";
         P00CB16_A80WFUsrCod = new string[] {""} ;
         P00CB16_A1029WFUsrUID = new string[] {""} ;
         A80WFUsrCod = "";
         A1029WFUsrUID = "";
         A240WFUsrName = "";
         A530WFUsrEncPwd = "";
         A473WFUsrAccType = "";
         AV104WFRolDsc = "";
         AV127WFRolUID = "";
         A693WFRolUID = "";
         A244WFRolDsc = "";
         P00CB21_A80WFUsrCod = new string[] {""} ;
         P00CB21_A86WFRolCod = new int[1] ;
         AV57WFDtaType = "";
         AV59WFDtaTypeMethod = "";
         P00CB23_A686WFDtaTypeMethod = new string[] {""} ;
         P00CB23_A685WFDtaType = new string[] {""} ;
         A686WFDtaTypeMethod = "";
         A685WFDtaType = "";
         AV44WFAPIName = "";
         P00CB25_A684WFAPIName = new string[] {""} ;
         A684WFAPIName = "";
         AV36value = "";
         AV48WFCAppId = "";
         AV141WFCAppName = "";
         AV121WFCAppDsc = "";
         AV136WFCAppObj = "";
         AV133WFCAppParm = "";
         A811WFCAppParm = "";
         A810WFCAppObj = "";
         A797WFCAppDsc = "";
         A812WFCAppName = "";
         A759WFCAppId = "";
         AV41WFActId = "";
         AV142WFActName = "";
         AV134WFActDsc = "";
         AV135WFActObj = "";
         AV137WFActBch = 0;
         AV138WFActAplSel = 0;
         AV139WFActMulSel = 0;
         A779WFActObj = "";
         A778WFActDsc = "";
         A813WFActName = "";
         A765WFActId = "";
         AV87WFPrefGrpName = "";
         AV85WFPrefGrpDsc = "";
         AV90WFPrefGrpType = "";
         A762WFPrefGrpType = "";
         A761WFPrefGrpDsc = "";
         A788WFPrefGrpName = "";
         AV98WFPrefType = "";
         AV101WFPrefValue = "";
         AV79WFPrefDefValue = "";
         AV83WFPrefEnb = "";
         AV93WFPrefName = "";
         AV82WFPrefDsc = "";
         AV96WFPrefScope = "";
         AV77WFPrefCtrlType = "";
         AV78WFPrefDef = "";
         AV102WFPrefVis = "";
         AV84WFPrefEnbDef = "";
         AV81WFPrefDepVal = "";
         AV95WFPrefPro = "";
         AV92WFPrefIsPwd = "";
         P00CB35_A85WFPrefId = new short[1] ;
         P00CB35_A750WFPrefType = new string[] {""} ;
         P00CB35_A786WFPrefDefValue = new string[] {""} ;
         P00CB35_A755WFPrefEnb = new string[] {""} ;
         P00CB35_A753WFPrefName = new string[] {""} ;
         P00CB35_A782WFPrefDsc = new string[] {""} ;
         P00CB35_A751WFPrefScope = new string[] {""} ;
         P00CB35_A760WFPrefGrpId = new short[1] ;
         P00CB35_A789WFPrefOrder = new short[1] ;
         P00CB35_A783WFPrefCtrlType = new string[] {""} ;
         P00CB35_A754WFPrefDef = new string[] {""} ;
         P00CB35_A787WFPrefEnbDef = new string[] {""} ;
         P00CB35_A756WFPrefDepId = new short[1] ;
         P00CB35_A757WFPrefDepVal = new string[] {""} ;
         P00CB35_A758WFPrefPro = new string[] {""} ;
         P00CB35_A795WFPrefIsPwd = new string[] {""} ;
         P00CB35_n795WFPrefIsPwd = new bool[] {false} ;
         P00CB35_A83WFPrefValue = new string[] {""} ;
         P00CB35_A752WFPrefVis = new string[] {""} ;
         A750WFPrefType = "";
         A786WFPrefDefValue = "";
         A755WFPrefEnb = "";
         A753WFPrefName = "";
         A782WFPrefDsc = "";
         A751WFPrefScope = "";
         A783WFPrefCtrlType = "";
         A754WFPrefDef = "";
         A787WFPrefEnbDef = "";
         A757WFPrefDepVal = "";
         A758WFPrefPro = "";
         A795WFPrefIsPwd = "";
         A83WFPrefValue = "";
         A752WFPrefVis = "";
         AV99WFPrefVal = "";
         AV97WFPrefText = "";
         A784WFPrefText = "";
         A785WFPrefVal = "";
         AV19CAErrDsc = "";
         P00CB40_A614CAErrId = new long[1] ;
         A615CAErrDsc = "";
         AV17CACfeFrmExt = "";
         AV18CACfeToExt = "";
         P00CB42_A727CACfeFrmExt = new string[] {""} ;
         A727CACfeFrmExt = "";
         A728CACfeToExt = "";
         AV12CAAppDsc = "";
         AV15CAAppPathFdr = "";
         P00CB44_A2CAAppId = new long[1] ;
         A603CAAppDsc = "";
         A607CAAppPathFdr = "";
         AV22CAEstDsc = "";
         P00CB46_A496CAEstId = new long[1] ;
         P00CB46_A621CAEstAppId = new long[1] ;
         A777CAEstDsc = "";
         AV29CATypName = "";
         AV25CATypExt = "";
         AV28CATypMime = "";
         AV26CATypIcon = "";
         A595CATypIcon = "";
         A704CATypMime = "";
         A702CATypExt = "";
         A703CAtypName = "";
         P00CB50_A619CATplId = new long[1] ;
         P00CB50_A620CATplAppId = new long[1] ;
         A818CATplDsc = "";
         AV76WFMenuId = "";
         AV143WFMenuName = "";
         AV128WFMenuDsc = "";
         A800WFMenuDsc = "";
         A814WFMenuName = "";
         A794WFMenuId = "";
         AV108WFSubMenuId = "";
         A791WFSubMenuId = "";
         AV123WFNotTplName = "";
         AV124WFNotTplDsc = "";
         AV125WFNotTplSub = "";
         AV126WFNotTplBody = "";
         P00CB56_A532WFNotTplId = new short[1] ;
         A568WFNotTplName = "";
         A569WFNotTplDsc = "";
         A570WFNotTplSub = "";
         A571WFNotTplBody = "";
         // The GAM provider is built with no cursor definitions, and nothing in the load runs a
         // cursor through it.
         pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfloaddataxml__gam(),
            new Object[][] {
            }
         );
         // The arrays list the result buffers by cursor number. Entry 2 holds the error code
         // buffer read after execute(2), and entry 33 holds the nineteen preference columns.
         // Cursors that only write get empty entries, so the positions must stay aligned with the
         // cursor numbers used above.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfloaddataxml__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB4_A673WFErrCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB6_A251WFStsCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB14_A432WFCalId
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB16_A80WFUsrCod, P00CB16_A1029WFUsrUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB21_A80WFUsrCod, P00CB21_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB23_A686WFDtaTypeMethod, P00CB23_A685WFDtaType
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB25_A684WFAPIName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB35_A85WFPrefId, P00CB35_A750WFPrefType, P00CB35_A786WFPrefDefValue, P00CB35_A755WFPrefEnb, P00CB35_A753WFPrefName, P00CB35_A782WFPrefDsc, P00CB35_A751WFPrefScope, P00CB35_A760WFPrefGrpId, P00CB35_A789WFPrefOrder, P00CB35_A783WFPrefCtrlType,
               P00CB35_A754WFPrefDef, P00CB35_A787WFPrefEnbDef, P00CB35_A756WFPrefDepId, P00CB35_A757WFPrefDepVal, P00CB35_A758WFPrefPro, P00CB35_A795WFPrefIsPwd, P00CB35_n795WFPrefIsPwd, P00CB35_A83WFPrefValue, P00CB35_A752WFPrefVis
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB40_A614CAErrId
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB42_A727CACfeFrmExt
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB44_A2CAAppId
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB46_A496CAEstId, P00CB46_A621CAEstAppId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB50_A619CATplId, P00CB50_A620CATplAppId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CB56_A532WFNotTplId
               }
               , new Object[] {
               }
            }
         );
         // The context error is cleared last, so a run starts with Gx_err at 0 until the first
         // insert sets it.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the most recent ReadType result. The entry points copy this value back to the caller
      /// once the run ends.
      /// </summary>
      private short AV32e ;
      /// <summary>
      /// These GXLvl fields each record whether one section's lookup found a row. Each is reset to
      /// 0 for every record and set to 1 on a hit, and 0 selects the insert branch.
      /// </summary>
      private short AV147GXLvl17 ;
      private short AV60WFErrCod ;
      private short AV148GXLvl38 ;
      private short A673WFErrCod ;
      private short AV105WFStsAct ;
      private short AV149GXLvl60 ;
      private short A781WFStsAct ;
      private short AV64WFEvnType ;
      private short AV150GXLvl83 ;
      private short A315WFEvnType ;
      private short AV63WFEvnTarType ;
      private short AV151GXLvl107 ;
      private short A306WFEvnTarType ;
      private short AV38WFAcnId ;
      private short AV152GXLvl131 ;
      private short A423WFDocAcnId ;
      private short AV153GXLvl148 ;
      private short A432WFCalId ;
      private short AV114WFUsrAccLev ;
      private short AV118WFUsrInternal ;
      private short AV154GXLvl204 ;
      private short A628WFUsrAccLev ;
      private short A479WFUsrInternal ;
      private short AV155GXLvl242 ;
      private short AV156GXLvl267 ;
      private short AV58WFDtaTypeAccLev ;
      private short AV157GXLvl304 ;
      private short A687WFDtaTypeAccLev ;
      private short AV43WFAPIAccLvl ;
      private short AV158GXLvl339 ;
      private short A773WFAPIAccLvl ;
      private short AV159GXLvl372 ;
      private short AV39WFActAccLvl ;
      private short AV137WFActBch ;
      private short AV138WFActAplSel ;
      private short AV139WFActMulSel ;
      private short AV160GXLvl426 ;
      private short A809WFActMulSel ;
      private short A807WFActAplSel ;
      private short A806WFActBch ;
      private short A798WFActAccLvl ;
      private short AV47WFCAppActOrder ;
      private short AV45WFCAppActAccLvl ;
      private short AV161GXLvl476 ;
      private short A799WFCAppActAccLvl ;
      private short A796WFCAppActOrder ;
      private short AV86WFPrefGrpId ;
      private short AV88WFPrefGrpOrder ;
      private short AV89WFPrefGrpParGrpId ;
      private short AV162GXLvl564 ;
      private short A764WFPrefGrpParGrpId ;
      private short A763WFPrefGrpOrder ;
      private short A760WFPrefGrpId ;
      private short AV91WFPrefId ;
      private short AV94WFPrefOrder ;
      private short AV80WFPrefDepId ;
      private short AV163GXLvl648 ;
      private short A85WFPrefId ;
      private short A789WFPrefOrder ;
      private short A756WFPrefDepId ;
      private short AV100WFPrefValOrder ;
      private short AV164GXLvl728 ;
      private short A790WFPrefValOrder ;
      private short AV165GXLvl760 ;
      private short AV166GXLvl783 ;
      private short AV13CAAppEstReq ;
      private short AV10CAAppAudReq ;
      private short AV16CAAppTyp ;
      private short AV11CAAppAutInsCert ;
      private short AV167GXLvl821 ;
      private short A604CAAppEstReq ;
      private short A605CAAppAudReq ;
      private short A606CAAppTyp ;
      private short A737CAAppAutInsCert ;
      private short AV168GXLvl852 ;
      private short AV169GXLvl889 ;
      private short AV170GXLvl914 ;
      private short AV129WFMenuAccLvl ;
      private short AV130WFMenuOrd ;
      private short AV171GXLvl961 ;
      private short A802WFMenuOrd ;
      private short A801WFMenuAccLvl ;
      private short AV113WFSubMenuVis ;
      private short AV111WFSubMenuOrd ;
      private short AV172GXLvl1008 ;
      private short A792WFSubMenuOrd ;
      private short A793WFSubMenuVis ;
      private short AV122WFNotTplId ;
      private short AV173GXLvl1050 ;
      private short A532WFNotTplId ;
      private int GX_INS107 ;
      private int GX_INS89 ;
      private int GX_INS148 ;
      private int GX_INS100 ;
      private int GX_INS99 ;
      private int GX_INS80 ;
      private int GX_INS69 ;
      private int GX_INS161 ;
      private int AV103WFRolCod ;
      private int GX_INS139 ;
      private int A86WFRolCod ;
      private int GX_INS159 ;
      private int GX_INS78 ;
      private int GX_INS62 ;
      private int GX_INS73 ;
      private int GX_INS61 ;
      private int GX_INS74 ;
      private int GX_INS133 ;
      private int GX_INS131 ;
      private int GX_INS132 ;
      private int GX_INS53 ;
      private int GX_INS52 ;
      private int GX_INS40 ;
      private int GX_INS54 ;
      private int AV27CATypId ;
      private int GX_INS60 ;
      private int A594CATypId ;
      private int GX_INS59 ;
      private int GX_INS109 ;
      private int GX_INS110 ;
      private int GX_INS119 ;
      private long AV131WFActIconId ;
      private long A808WFActIconId ;
      private long AV20CAErrId ;
      private long A614CAErrId ;
      private long AV14CAAppId ;
      private long A2CAAppId ;
      private long AV21CAEstAppId ;
      private long AV23CAEstId ;
      private long A496CAEstId ;
      private long A621CAEstAppId ;
      private long AV24CATypAppId ;
      private long A7CATypAppId ;
      private long A619CATplId ;
      private long A620CATplAppId ;
      private long AV132WFMenuIconId ;
      private long A803WFMenuIconId ;
      private long AV140WFSubMenuIconId ;
      private long A805WFSubMenuIconId ;
      private string AV74WFLngId ;
      private string AV73WFLngDsc ;
      private string A238WFLngDsc ;
      private string A237WFLngId ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string AV106WFStsCod ;
      private string A251WFStsCod ;
      private string AV65WFEvnTypeDsc ;
      private string A700WFEvnTypeDsc ;
      private string AV62WFEvnTarDsc ;
      private string A567WFEvnTarDsc ;
      private string AV37WFAcnDsc ;
      private string A780WFDocAcnDsc ;
      private string A466WFCalName ;
      private string A467WFCalDsc ;
      private string AV116WFUsrCod ;
      private string AV119WFUsrName ;
      private string AV117WFUsrEncPwd ;
      private string AV115WFUsrAccType ;
      private string AV144WFUsrUID ;
      private string A80WFUsrCod ;
      private string A1029WFUsrUID ;
      private string A240WFUsrName ;
      private string A530WFUsrEncPwd ;
      private string A473WFUsrAccType ;
      private string AV104WFRolDsc ;
      private string AV127WFRolUID ;
      private string A693WFRolUID ;
      private string A244WFRolDsc ;
      private string AV57WFDtaType ;
      private string AV59WFDtaTypeMethod ;
      private string A686WFDtaTypeMethod ;
      private string A685WFDtaType ;
      private string AV44WFAPIName ;
      private string A684WFAPIName ;
      private string AV36value ;
      private string AV48WFCAppId ;
      private string AV141WFCAppName ;
      private string AV121WFCAppDsc ;
      private string AV136WFCAppObj ;
      private string AV133WFCAppParm ;
      private string A811WFCAppParm ;
      private string A810WFCAppObj ;
      private string A797WFCAppDsc ;
      private string A812WFCAppName ;
      private string A759WFCAppId ;
      private string AV41WFActId ;
      private string AV142WFActName ;
      private string AV134WFActDsc ;
      private string AV135WFActObj ;
      private string A779WFActObj ;
      private string A778WFActDsc ;
      private string A813WFActName ;
      private string A765WFActId ;
      private string AV87WFPrefGrpName ;
      private string AV85WFPrefGrpDsc ;
      private string AV90WFPrefGrpType ;
      private string A762WFPrefGrpType ;
      private string A761WFPrefGrpDsc ;
      private string A788WFPrefGrpName ;
      private string AV98WFPrefType ;
      private string AV101WFPrefValue ;
      private string AV79WFPrefDefValue ;
      private string AV83WFPrefEnb ;
      private string AV93WFPrefName ;
      private string AV82WFPrefDsc ;
      private string AV96WFPrefScope ;
      private string AV77WFPrefCtrlType ;
      private string AV78WFPrefDef ;
      private string AV102WFPrefVis ;
      private string AV84WFPrefEnbDef ;
      private string AV81WFPrefDepVal ;
      private string AV95WFPrefPro ;
      private string AV92WFPrefIsPwd ;
      private string A750WFPrefType ;
      private string A786WFPrefDefValue ;
      private string A755WFPrefEnb ;
      private string A753WFPrefName ;
      private string A782WFPrefDsc ;
      private string A751WFPrefScope ;
      private string A783WFPrefCtrlType ;
      private string A754WFPrefDef ;
      private string A787WFPrefEnbDef ;
      private string A757WFPrefDepVal ;
      private string A758WFPrefPro ;
      private string A795WFPrefIsPwd ;
      private string A83WFPrefValue ;
      private string A752WFPrefVis ;
      private string AV99WFPrefVal ;
      private string AV97WFPrefText ;
      private string A784WFPrefText ;
      private string A785WFPrefVal ;
      private string AV19CAErrDsc ;
      private string A615CAErrDsc ;
      private string AV17CACfeFrmExt ;
      private string AV18CACfeToExt ;
      private string A727CACfeFrmExt ;
      private string A728CACfeToExt ;
      private string AV12CAAppDsc ;
      private string A603CAAppDsc ;
      private string AV22CAEstDsc ;
      private string A777CAEstDsc ;
      private string AV29CATypName ;
      private string AV25CATypExt ;
      private string AV28CATypMime ;
      private string AV26CATypIcon ;
      private string A595CATypIcon ;
      private string A704CATypMime ;
      private string A702CATypExt ;
      private string A703CAtypName ;
      private string A818CATplDsc ;
      private string AV76WFMenuId ;
      private string AV143WFMenuName ;
      private string AV128WFMenuDsc ;
      private string A800WFMenuDsc ;
      private string A814WFMenuName ;
      private string A794WFMenuId ;
      private string AV108WFSubMenuId ;
      private string A791WFSubMenuId ;
      private string AV123WFNotTplName ;
      private string AV125WFNotTplSub ;
      private string A568WFNotTplName ;
      private string A570WFNotTplSub ;
      /// <summary>
      /// Each of these flags is passed to a cursor right before its matching value. Every one is
      /// set false before its insert, and none is ever set true.
      /// </summary>
      private bool n237WFLngId ;
      private bool n700WFEvnTypeDsc ;
      private bool n432WFCalId ;
      private bool n466WFCalName ;
      private bool n467WFCalDsc ;
      private bool n808WFActIconId ;
      private bool n798WFActAccLvl ;
      private bool n799WFCAppActAccLvl ;
      private bool n795WFPrefIsPwd ;
      private bool n607CAAppPathFdr ;
      private bool n737CAAppAutInsCert ;
      private bool n595CATypIcon ;
      private bool n704CATypMime ;
      private bool n702CATypExt ;
      private bool n803WFMenuIconId ;
      private bool n805WFSubMenuIconId ;
      private string AV124WFNotTplDsc ;
      private string AV126WFNotTplBody ;
      private string A569WFNotTplDsc ;
      private string A571WFNotTplBody ;
      private string AV15CAAppPathFdr ;
      private string A607CAAppPathFdr ;
      /// <summary>
      /// The reader belongs to the caller in execute and to the worker instance in executeSubmit.
      /// It is closed here on both the early-exit and the normal path.
      /// </summary>
      private GeneXus.XML.GXXMLReader AV120xml ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// This field is only the out target for executeUdp's call to execute. It ends up holding the
      /// same value as AV32e.
      /// </summary>
      private short aP1_e ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These are the one-slot buffers listed in initialize. Each lookup cursor fills index 0 when
      /// a row is found, and the load copies that value into its A field.
      /// </summary>
      private short[] P00CB4_A673WFErrCod ;
      private string[] P00CB6_A251WFStsCod ;
      private short[] P00CB14_A432WFCalId ;
      private bool[] P00CB14_n432WFCalId ;
      private string[] P00CB16_A80WFUsrCod ;
      private string[] P00CB16_A1029WFUsrUID ;
      private string[] P00CB21_A80WFUsrCod ;
      private int[] P00CB21_A86WFRolCod ;
      private string[] P00CB23_A686WFDtaTypeMethod ;
      private string[] P00CB23_A685WFDtaType ;
      private string[] P00CB25_A684WFAPIName ;
      private short[] P00CB35_A85WFPrefId ;
      private string[] P00CB35_A750WFPrefType ;
      private string[] P00CB35_A786WFPrefDefValue ;
      private string[] P00CB35_A755WFPrefEnb ;
      private string[] P00CB35_A753WFPrefName ;
      private string[] P00CB35_A782WFPrefDsc ;
      private string[] P00CB35_A751WFPrefScope ;
      private short[] P00CB35_A760WFPrefGrpId ;
      private short[] P00CB35_A789WFPrefOrder ;
      private string[] P00CB35_A783WFPrefCtrlType ;
      private string[] P00CB35_A754WFPrefDef ;
      private string[] P00CB35_A787WFPrefEnbDef ;
      private short[] P00CB35_A756WFPrefDepId ;
      private string[] P00CB35_A757WFPrefDepVal ;
      private string[] P00CB35_A758WFPrefPro ;
      private string[] P00CB35_A795WFPrefIsPwd ;
      private bool[] P00CB35_n795WFPrefIsPwd ;
      private string[] P00CB35_A83WFPrefValue ;
      private string[] P00CB35_A752WFPrefVis ;
      private long[] P00CB40_A614CAErrId ;
      private string[] P00CB42_A727CACfeFrmExt ;
      private long[] P00CB44_A2CAAppId ;
      private long[] P00CB46_A496CAEstId ;
      private long[] P00CB46_A621CAEstAppId ;
      private long[] P00CB50_A619CATplId ;
      private long[] P00CB50_A620CATplAppId ;
      private short[] P00CB56_A532WFNotTplId ;
   }

}
