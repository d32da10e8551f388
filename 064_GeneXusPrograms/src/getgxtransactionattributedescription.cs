/*
 * Returns the description of a GxTransactionAttribute, either as it is or translated. When the
 * translation type equals "No translation", the attribute's Description is returned unchanged.
 * Otherwise getgxtransactionattributedsctranslationcode derives a code from the attribute, and
 * gettranslateddescription turns that code, the translation type and the base description into the
 * result. Entry points store the arguments, call initialize and run executePrivate, which ends
 * with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
  public class getgxtransactionattributedescription : GXProcedure
  {
    /// <summary>
    /// Creates and owns a new context, so IsMain is true and cleanup closes its connections.
    /// </summary>
    public getgxtransactionattributedescription( )
    {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
    }

    /// <summary>
    /// Shares the caller's context, so cleanup leaves its connections open.
    /// </summary>
    public getgxtransactionattributedescription( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( SdtGxTransactionAttribute aP0_GxTransactionAttribute ,
                         string aP1_TranslationType ,
                         out string aP2_TranslatedDescription )
    {
      this.GxTransactionAttribute = aP0_GxTransactionAttribute;
      this.AV9TranslationType = aP1_TranslationType;
      this.AV8TranslatedDescription = "" ;
      initialize();
      executePrivate();
      aP2_TranslatedDescription=this.AV8TranslatedDescription;
    }

    public string executeUdp( SdtGxTransactionAttribute aP0_GxTransactionAttribute ,
                              string aP1_TranslationType )
    {
      execute(aP0_GxTransactionAttribute, aP1_TranslationType, out aP2_TranslatedDescription);
      return AV8TranslatedDescription ;
    }

    /// <summary>
    /// Runs the lookup on a thread-pool worker using a separate instance, and the out value is read
    /// from this instance at once without waiting for that worker.
    /// </summary>
    public void executeSubmit( SdtGxTransactionAttribute aP0_GxTransactionAttribute ,
                               string aP1_TranslationType ,
                               out string aP2_TranslatedDescription )
    {
      getgxtransactionattributedescription objgetgxtransactionattributedescription;
      objgetgxtransactionattributedescription = new getgxtransactionattributedescription();
      objgetgxtransactionattributedescription.GxTransactionAttribute = aP0_GxTransactionAttribute;
      objgetgxtransactionattributedescription.AV9TranslationType = aP1_TranslationType;
      objgetgxtransactionattributedescription.AV8TranslatedDescription = "" ;
      objgetgxtransactionattributedescription.context.SetSubmitInitialConfig(context);
      objgetgxtransactionattributedescription.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetgxtransactionattributedescription);
      aP2_TranslatedDescription=this.AV8TranslatedDescription;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((getgxtransactionattributedescription)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        // Records the failure in the event log, then rethrows it.
        GXUtil.SaveToEventLog("GXquery40U2HF", e);
        throw ;
      }
    }

    void executePrivate( )
    {
      /* GeneXus formulas. */
      if ( StringUtil.StrCmp(AV9TranslationType, "No translation") != 0 )
      {
         // The helpers return through out parameters: GXt_char2 carries the translation code from
         // the first call into the second, and GXt_char1 receives the translated text.
         GXt_char1 = AV8TranslatedDescription;
         GXt_char2 = AV8TranslatedDescription;
         new GeneXus.Programs.getgxtransactionattributedsctranslationcode(context ).execute(  GxTransactionAttribute, out  GXt_char2) ;
         new GeneXus.Programs.gettranslateddescription(context ).execute(  GXt_char2,  AV9TranslationType,  GxTransactionAttribute.gxTpr_Description, out  GXt_char1) ;
         AV8TranslatedDescription = GXt_char1;
      }
      else
      {
         AV8TranslatedDescription = GxTransactionAttribute.gxTpr_Description;
      }
      cleanup();
    }

    public void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
        context.CloseConnections();
      }
      exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// Clears the temporaries that pass values between the two helper calls.
    /// </summary>
    public override void initialize( )
    {
      GXt_char1 = "";
      GXt_char2 = "";
      context.Gx_err = 0;
    }

    private string AV9TranslationType ;
    private string AV8TranslatedDescription ;
    private string GXt_char1 ;
    private string GXt_char2 ;
    private string aP2_TranslatedDescription ;
    private SdtGxTransactionAttribute GxTransactionAttribute ;
  }
}
