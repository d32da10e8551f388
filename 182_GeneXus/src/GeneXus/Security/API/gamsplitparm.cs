/*
 * Splits a "name=value" string into a two-item string collection: first the text before the first
 * "=", then the trimmed text after it. execute runs initialize and ExecutePrivate, then hands the
 * collection back through the out parameter.
 */
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
  public class gamsplitparm : GeneXus.Procedure.GXProcedure
  {

    private short AV13length;
    private short AV10pos;
    private string AV8Text;
    private string AV11param;
    private string AV12value;
    private GeneXus.Utils.GxSimpleCollection<string> aP1_VarReg ;
    private GeneXus.Utils.GxSimpleCollection<string> AV9VarReg;
    public gamsplitparm()
    {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
    }

    public gamsplitparm( GeneXus.Application.IGxContext context )
    {
      // Uses the caller's context directly rather than a clone.
      this.context = context;    
      IsMain = false;
    }

    public void execute( string aP0_Text ,
                         out GeneXus.Utils.GxSimpleCollection<string> aP1_VarReg )
    {
      this.AV8Text = aP0_Text;
      this.AV9VarReg = new GeneXus.Utils.GxSimpleCollection<string>() ;
      initialize();
      ExecutePrivate();
      aP1_VarReg=this.AV9VarReg;
   }

    public GeneXus.Utils.GxSimpleCollection<string> executeUdp( string aP0_Text )
    {
      execute(aP0_Text, out aP1_VarReg);
      return AV9VarReg ;
    }

    public void executeSubmit( string aP0_Text ,
                               out GeneXus.Utils.GxSimpleCollection<string> aP1_VarReg )
    {
      this.AV8Text = aP0_Text;
      this.AV9VarReg = new GeneXus.Utils.GxSimpleCollection<string>() ;
      SubmitImpl();
      aP1_VarReg=this.AV9VarReg;
    }

    protected override void ExecutePrivate( )
    {
      AV13length = (short)(StringUtil.Len( AV8Text));
      // Finds only the first "=", so "a=b=c" yields the name "a" and the value "b=c".
      AV10pos = (short)(StringUtil.StringSearch( AV8Text, "=", 1));
      // Positions are 1-based. For "user = bob" the length is 10 and "=" is at 6, so the name is
      // characters 1 to 5, "user ", and its trailing space is kept.
      AV11param = StringUtil.Substring( AV8Text, 1, AV10pos-1);
      AV9VarReg.Add(AV11param, 0);
      // Passing the full length as the count takes everything to the end: here " bob" from
      // position 7, which Trim turns into "bob".
      AV12value = StringUtil.Substring( AV8Text, AV10pos+1, AV13length);
      AV12value = StringUtil.Trim( AV12value);
      AV9VarReg.Add(AV12value, 0);
      cleanup();
   }

    public override void cleanup( )
    {
      this.CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
    }

    public override void initialize( )
    {
      AV9VarReg = new GeneXus.Utils.GxSimpleCollection<string>();
      AV11param = "";
      AV12value = "";
   }

  }

}
