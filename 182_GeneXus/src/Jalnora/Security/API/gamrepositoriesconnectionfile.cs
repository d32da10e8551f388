/*
 * Checks administrator credentials and then builds an XML document of repository connections from
 * a list of filter entries. executePrivate connects as administrator through
 * gamconnectasadministrator and rejects the filter list if two entries share a name. It then asks
 * gamrepositoryconnectionfile for each entry's connection XML and keeps the first connection
 * parsed from each result. The collected connections are reordered so the first one whose
 * repository differs from a fixed GUID moves to the front. They are then serialized, after an XML
 * declaration, into the text output.
 */
using GeneXus.Cache;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class gamrepositoriesconnectionfile : GXProcedure
   {
      /// <summary>
      /// Standalone construction: it builds its own context and data stores, and IsMain true makes
      /// cleanup close that context's connections.
      /// </summary>
      public gamrepositoriesconnectionfile( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested construction: it shares the caller's context, so cleanup leaves its connections
      /// open.
      /// </summary>
      public gamrepositoriesconnectionfile( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UserName ,
                           string aP1_UserPassword ,
                           GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
                           out string aP3_TextXML ,
                           out bool aP4_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV8UserName = aP0_UserName;
         this.AV34UserPassword = aP1_UserPassword;
         this.AV33RepositoryConnectionFileFilter = aP2_RepositoryConnectionFileFilter;
         // Outputs are reset before the run, so a path that fails early still returns empty XML
         // and false.
         this.AV27TextXML = "" ;
         this.AV22isOK = false ;
         this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_TextXML=this.AV27TextXML;
         aP4_isOK=this.AV22isOK;
         aP5_Errors=this.AV20Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
                                                       string aP1_UserPassword ,
                                                       GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
                                                       out string aP3_TextXML ,
                                                       out bool aP4_isOK )
      {
         // The aP5_Errors field only receives the out value; the returned collection is
         // AV20Errors, which is the same list.
         execute(aP0_UserName, aP1_UserPassword, aP2_RepositoryConnectionFileFilter, out aP3_TextXML, out aP4_isOK, out aP5_Errors);
         return AV20Errors ;
      }

      public void executeSubmit( string aP0_UserName ,
                                 string aP1_UserPassword ,
                                 GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
                                 out string aP3_TextXML ,
                                 out bool aP4_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         gamrepositoriesconnectionfile objgamrepositoriesconnectionfile;
         // The queued work runs on a separate instance with its own context, configured from the
         // caller's context by SetSubmitInitialConfig.
         objgamrepositoriesconnectionfile = new gamrepositoriesconnectionfile();
         objgamrepositoriesconnectionfile.AV8UserName = aP0_UserName;
         objgamrepositoriesconnectionfile.AV34UserPassword = aP1_UserPassword;
         objgamrepositoriesconnectionfile.AV33RepositoryConnectionFileFilter = aP2_RepositoryConnectionFileFilter;
         objgamrepositoriesconnectionfile.AV27TextXML = "" ;
         objgamrepositoriesconnectionfile.AV22isOK = false ;
         objgamrepositoriesconnectionfile.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamrepositoriesconnectionfile.context.SetSubmitInitialConfig(context);
         objgamrepositoriesconnectionfile.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgamrepositoriesconnectionfile);
         aP3_TextXML=this.AV27TextXML;
         aP4_isOK=this.AV22isOK;
         aP5_Errors=this.AV20Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamrepositoriesconnectionfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure to the event log and rethrows it on the pool thread.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV22isOK = false ;
         AV27TextXML = "" ;
         AV13Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
         // Connections whose Repository equals this GUID stay in place during the reorder step
         // below; only a connection with a different repository is moved to the front.
         AV35AdminRepGUID = "92b783a2-2a50-4261-8ba7-684fb780967d";
         // Both AV22isOK and AV20Errors are replaced by the out values of this call, and the rest
         // runs only if it reports success with no errors.
         new gamconnectasadministrator(context ).execute(  AV8UserName,  AV34UserPassword, out  AV22isOK, out  AV20Errors) ;
         if ( ( AV22isOK ) && ( AV20Errors.Count == 0 ) )
         {
            AV38IsConnectionRepated = false;
            AV40RepeatedRepConName = "";
            AV36Ind = 1;
            // Pairwise duplicate check over the 1-based filter list: each entry i is compared with
            // every later entry j, and lists of 0 or 1 entries skip the check. Example: for names
            // A, B, A, i=1 and j=2 differ, then j=3 matches, so A is recorded.
            while ( ( AV36Ind <= AV33RepositoryConnectionFileFilter.Count - 1 ) && ! AV38IsConnectionRepated )
            {
               AV39j = (short)(AV36Ind+1);
               while ( AV39j <= AV33RepositoryConnectionFileFilter.Count )
               {
                  if ( StringUtil.StrCmp(((SdtRepositoryConnectionFileFilterSDT)AV33RepositoryConnectionFileFilter.Item(AV36Ind)).gxTpr_Name, ((SdtRepositoryConnectionFileFilterSDT)AV33RepositoryConnectionFileFilter.Item(AV39j)).gxTpr_Name) == 0 )
                  {
                     AV40RepeatedRepConName = ((SdtRepositoryConnectionFileFilterSDT)AV33RepositoryConnectionFileFilter.Item(AV36Ind)).gxTpr_Name;
                     // Setting the flag is what ends the outer loop, because the break below only
                     // leaves the inner loop.
                     AV38IsConnectionRepated = true;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  AV39j = (short)(AV39j+1);
               }
               AV36Ind = (short)(AV36Ind+1);
            }
            if ( AV38IsConnectionRepated )
            {
               AV22isOK = false;
               // Error 171 takes the repeated name as its first format argument, and isOK is
               // forced to false.
               AV19Error = new SdtErrorSDT(context);
               AV19Error.gxTpr_Code = 171;
               AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV40RepeatedRepConName, "", "", "", "", "", "", "", "");
               AV20Errors.Add(AV19Error, 0);
               cleanup();
            }
            else
            {
               while ( AV36Ind <= AV33RepositoryConnectionFileFilter.Count )
               {
                  AV36Ind = (short)(AV36Ind+1);
               }
               AV43GXV1 = 1;
               // For each filter entry, the connection file is fetched as XML by Guid and Name.
               // Each call overwrites AV22isOK and AV20Errors, so the first entry that returns
               // errors stops the loop, and its errors become the result.
               while ( AV43GXV1 <= AV33RepositoryConnectionFileFilter.Count )
               {
                  AV32RepositoryConnectionFile = ((SdtRepositoryConnectionFileFilterSDT)AV33RepositoryConnectionFileFilter.Item(AV43GXV1));
                  new gamrepositoryconnectionfile(context ).execute(  AV32RepositoryConnectionFile.gxTpr_Guid,  AV32RepositoryConnectionFile.gxTpr_Name, out  AV28TextXMLAux, out  AV22isOK, out  AV20Errors) ;
                  if ( AV20Errors.Count == 0 )
                  {
                     // The auxiliary list is cleared before each parse so that only this entry's
                     // connections are read. Only the first parsed connection is kept, and an
                     // entry that yields none adds nothing.
                     AV14ConnectionsAux.Clear();
                     AV14ConnectionsAux.FromXml(AV28TextXMLAux, null, "ConnectionCollection", "");
                     if ( AV14ConnectionsAux.Count > 0 )
                     {
                        AV12Connection = new SdtConnection(context);
                        AV12Connection = ((SdtConnection)AV14ConnectionsAux.Item(1));
                        AV13Connections.Add(AV12Connection, 0);
                     }
                  }
                  else
                  {
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  AV43GXV1 = (int)(AV43GXV1+1);
               }
               // Reached with an empty error list only if every fetch succeeded.
               if ( AV20Errors.Count == 0 )
               {
                  AV37IndexCollection.Clear();
                  AV36Ind = 1;
                  AV36Ind = 1;
                  // Finds the first connection whose Repository differs from AV35AdminRepGUID,
                  // removes it, reinserts it at position 1 and stops. Example: [admin, X, Y]
                  // becomes [X, admin, Y]; if every connection matches, the order is unchanged.
                  while ( AV36Ind <= AV13Connections.Count )
                  {
                     AV12Connection = ((SdtConnection)AV13Connections.Item(AV36Ind));
                     if ( StringUtil.StrCmp(AV12Connection.gxTpr_Repository, AV35AdminRepGUID) != 0 )
                     {
                        AV13Connections.RemoveItem(AV36Ind);
                        AV13Connections.Add(AV12Connection, 1);
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     AV36Ind = (short)(AV36Ind+1);
                  }
                  // A fixed XML declaration and a newline are placed before the serialized
                  // ConnectionCollection.
                  AV27TextXML = "<?xml version=\"1.0\"?>"+StringUtil.NewLine();
                  AV27TextXML += AV13Connections.ToXml(false, true, "ConnectionCollection", "");
                  // isOK is set to true only here; every other path leaves false or the last value
                  // set by a called procedure.
                  AV22isOK = true;
               }
               cleanup();
            }
         }
         else
         {
            cleanup();
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Working collections and objects are reset here; the GUID compared in the reorder step
         // gets its real value at the start of executePrivate.
         AV13Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
         AV35AdminRepGUID = "";
         AV40RepeatedRepConName = "";
         AV19Error = new SdtErrorSDT(context);
         AV32RepositoryConnectionFile = new SdtRepositoryConnectionFileFilterSDT(context);
         AV28TextXMLAux = "";
         AV14ConnectionsAux = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
         AV12Connection = new SdtConnection(context);
         AV37IndexCollection = new GxSimpleCollection<short>();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV36Ind ;
      private short AV39j ;
      private int AV43GXV1 ;
      private string AV34UserPassword ;
      private string AV27TextXML ;
      private string AV35AdminRepGUID ;
      private string AV40RepeatedRepConName ;
      private string AV28TextXMLAux ;
      private bool AV22isOK ;
      private bool AV38IsConnectionRepated ;
      private string AV8UserName ;
      private GxSimpleCollection<short> AV37IndexCollection ;
      private string aP3_TextXML ;
      private bool aP4_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
      private GXBaseCollection<SdtConnection> AV13Connections ;
      private GXBaseCollection<SdtConnection> AV14ConnectionsAux ;
      private GXBaseCollection<SdtErrorSDT> AV20Errors ;
      private GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> AV33RepositoryConnectionFileFilter ;
      private SdtConnection AV12Connection ;
      private SdtErrorSDT AV19Error ;
      private SdtRepositoryConnectionFileFilterSDT AV32RepositoryConnectionFile ;
   }

}
