using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// Reads one connection setting of the Default data store from the web application's settings:
/// "Datasource" gives the value of Connection-Default-Datasource, and so on. A setting that is not
/// there gives an empty string.
/// </summary>
public class getwebconfigvalue : GXProcedure
{
   public getwebconfigvalue( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   public getwebconfigvalue( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_PropertyName ,
                        out string aP1_PropertyValue )
   {
      this.AV8PropertyName = aP0_PropertyName;
      this.AV9PropertyValue = "" ;
      initialize();
      executePrivate();
      aP1_PropertyValue=this.AV9PropertyValue;
   }

   public string executeUdp( string aP0_PropertyName )
   {
      this.AV8PropertyName = aP0_PropertyName;
      this.AV9PropertyValue = "" ;
      initialize();
      executePrivate();
      return AV9PropertyValue ;
   }

   public void executeSubmit( string aP0_PropertyName ,
                              out string aP1_PropertyValue )
   {
      getwebconfigvalue objgetwebconfigvalue;
      objgetwebconfigvalue = new getwebconfigvalue();
      objgetwebconfigvalue.AV8PropertyName = aP0_PropertyName;
      objgetwebconfigvalue.AV9PropertyValue = "" ;
      objgetwebconfigvalue.context.SetSubmitInitialConfig(context);
      objgetwebconfigvalue.initialize();
      ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch ),objgetwebconfigvalue);
      aP1_PropertyValue=this.AV9PropertyValue;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getwebconfigvalue)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      Config.GetValueOf("Connection-Default-"+StringUtil.Trim( AV8PropertyName), out AV9PropertyValue);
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

   public override void initialize( )
   {
      context.Gx_err = 0;
   }

   private string AV8PropertyName ;
   private string AV9PropertyValue ;
}
}
