/*
 * Builds the storage object name for a document from its file name, id and version. For action 0
 * or 2 it inserts an "(Id:n Ver:m)" tag before the extension. For any other action it reverses
 * that: it URL-decodes the name and cuts off the tag to recover the plain file name. The name
 * first passes through pwfformaturl, and pwfextractextensionfromfile supplies the extension; both
 * run on the shared context.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfformatnameforcloud : GXProcedure
   {
      static string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; return _GXflowDataStore;}
      }
      static string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; return _GXflowDBSchema;}
      }
      static string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; return _GXFlowDeclareRI;}
      }
      static string GXflowDBSchemaPrefix { get { return (GXflowDBSchema!=string.Empty) ? GXflowDBSchema + "." : string.Empty;}}        public pwfformatnameforcloud( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfformatnameforcloud( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are stored in fields, and the result is read back from AV12FormatedName after
      /// ExecutePrivate. initialize runs after the inputs are set and resets only the output and
      /// working strings.
      /// </summary>
      public void execute( short aP0_action ,
                           long aP1_CAConId ,
                           int aP2_CAConVers ,
                           string aP3_CAConFleNme ,
                           out string aP4_FormatedName )
      {
         this.AV14action = aP0_action;
         this.AV9CAConId = aP1_CAConId;
         this.AV10CAConVers = aP2_CAConVers;
         this.AV8CAConFleNme = aP3_CAConFleNme;
         this.AV12FormatedName = "" ;
         initialize();
         ExecutePrivate();
         aP4_FormatedName=this.AV12FormatedName;
      }

      public string executeUdp( short aP0_action ,
                                long aP1_CAConId ,
                                int aP2_CAConVers ,
                                string aP3_CAConFleNme )
      {
         execute(aP0_action, aP1_CAConId, aP2_CAConVers, aP3_CAConFleNme, out aP4_FormatedName);
         return AV12FormatedName ;
      }

      public void executeSubmit( short aP0_action ,
                                 long aP1_CAConId ,
                                 int aP2_CAConVers ,
                                 string aP3_CAConFleNme ,
                                 out string aP4_FormatedName )
      {
         this.AV14action = aP0_action;
         this.AV9CAConId = aP1_CAConId;
         this.AV10CAConVers = aP2_CAConVers;
         this.AV8CAConFleNme = aP3_CAConFleNme;
         this.AV12FormatedName = "" ;
         SubmitImpl();
         aP4_FormatedName=this.AV12FormatedName;
      }

      protected override void ExecutePrivate( )
      {
         GXt_char1 = AV12FormatedName;
         new pwfformaturl(context ).execute(  AV8CAConFleNme, out  GXt_char1) ;
         AV12FormatedName = GXt_char1;
         // Upload (0) and delete (2) take the tagging path. Download (1) and any other value take
         // the stripping path below.
         if ( ( AV14action == 2 ) || ( AV14action == 0 ) )
         {
            // StringSearchRev gives the 1-based position of the last dot, or 0 when there is none.
            // The result is narrowed to a short.
            AV16i = (short)(StringUtil.StringSearchRev( AV12FormatedName, ".", -1)) ;
            if ( AV16i == 0 )
            {
               // With no extension, the tag goes at the end: name readme, id 42 and version 3 give
               // "readme (Id:42 Ver:3)". The template is passed through GetMessage, so a localized
               // template changes the output.
               AV12FormatedName = StringUtil.Format( context.GetMessage( "%1 (Id:%2 Ver:%3)", ""), AV12FormatedName, StringUtil.LTrimStr( (decimal)(AV9CAConId), 10, 0), StringUtil.LTrimStr( (decimal)(AV10CAConVers), 6, 0), "", "", "", "", "", "");
            }
            else
            {
               // Keeps everything before the last dot. In report.pdf the dot is at position 7, so
               // the first 6 characters give report.
               AV16i -= 1;
               AV13auxName = StringUtil.Substring( AV12FormatedName, 1, (int)(AV16i));
               GXt_char1 = AV11extension;
               new pwfextractextensionfromfile(context ).execute(  AV12FormatedName, out  GXt_char1) ;
               AV11extension = GXt_char1;
               // With extension pdf, the result is "report (Id:42 Ver:3).pdf". The id is printed
               // with up to 10 digits and the version with up to 6, both without leading blanks.
               AV12FormatedName = StringUtil.Format( context.GetMessage( "%1 (Id:%2 Ver:%3).%4", ""), AV13auxName, StringUtil.LTrimStr( (decimal)(AV9CAConId), 10, 0), StringUtil.LTrimStr( (decimal)(AV10CAConVers), 6, 0), AV11extension, "", "", "", "", "");
               cleanup();
               return;
            }
         }
         else
         {
            // The name may arrive URL-encoded, so it is decoded before searching for the tag.
            AV15decodedName = GXUtil.UrlDecode( AV12FormatedName);
            // Finds the last "(" and steps back two places to drop both the parenthesis and the
            // space before it. In "report (Id:42 Ver:3).pdf" the "(" is at position 8, which
            // leaves the 6 characters of report.
            AV16i = (short)(StringUtil.StringSearchRev( AV15decodedName, "(", -1)) ;
            AV16i -= 2;
            AV13auxName = StringUtil.Substring( AV15decodedName, 1, (int)(AV16i));
            GXt_char1 = AV11extension;
            new pwfextractextensionfromfile(context ).execute(  AV15decodedName, out  GXt_char1) ;
            AV11extension = GXt_char1;
            // The extension comes from the whole decoded name, so "report (Id:42 Ver:3).pdf" gives
            // report.pdf. With no extension, only the base name is returned.
            if ( StringUtil.StrCmp(AV11extension, "") != 0 )
            {
               AV12FormatedName = StringUtil.Format( "%1.%2", AV13auxName, AV11extension, "", "", "", "", "", "", "");
               cleanup();
               return;
            }
            else
            {
               AV12FormatedName = AV13auxName;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12FormatedName = "";
         AV13auxName = "";
         AV11extension = "";
         AV15decodedName = "";
         GXt_char1 = "";
      }

      private string AV8CAConFleNme ;
      private string AV12FormatedName ;
      private string AV13auxName ;
      private string AV11extension ;
      private string AV15decodedName ;
      private string GXt_char1 ;
      private short AV14action ;
      private short AV16i ;
      private int AV10CAConVers ;
      private long AV9CAConId ;
      private string aP4_FormatedName ;
      private static string  _GXflowDataStore;
      private static string  _GXflowDBSchema;
      private static string  _GXFlowDeclareRI;}

}
