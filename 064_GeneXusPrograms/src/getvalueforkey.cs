using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// Looks a key up in a list of key-value pairs (SdtKeyValuePair items), such as the mapping of
/// exported user GUIDs to the GUIDs of this repository: Found tells whether a pair has that key,
/// and Value gives the first such pair's value (empty when none has it).
/// </summary>
public class getvalueforkey : GXProcedure
{
   public getvalueforkey( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   public getvalueforkey( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( IGxCollection aP0_KeyValuePairs ,
                        string aP1_Key ,
                        out bool aP2_Found ,
                        out string aP3_Value )
   {
      this.AV8KeyValuePairs = aP0_KeyValuePairs;
      this.AV9Key = aP1_Key;
      this.AV10Found = false ;
      this.AV11Value = "" ;
      initialize();
      executePrivate();
      aP2_Found=this.AV10Found;
      aP3_Value=this.AV11Value;
   }

   public void executeSubmit( IGxCollection aP0_KeyValuePairs ,
                              string aP1_Key ,
                              out bool aP2_Found ,
                              out string aP3_Value )
   {
      getvalueforkey objgetvalueforkey;
      objgetvalueforkey = new getvalueforkey();
      objgetvalueforkey.AV8KeyValuePairs = aP0_KeyValuePairs;
      objgetvalueforkey.AV9Key = aP1_Key;
      objgetvalueforkey.AV10Found = false ;
      objgetvalueforkey.AV11Value = "" ;
      objgetvalueforkey.context.SetSubmitInitialConfig(context);
      objgetvalueforkey.initialize();
      ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch ),objgetvalueforkey);
      aP2_Found=this.AV10Found;
      aP3_Value=this.AV11Value;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getvalueforkey)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      AV13GXV1 = 1;
      while ( AV13GXV1 <= AV8KeyValuePairs.Count )
      {
         AV12KeyValuePair = ((SdtKeyValuePair)AV8KeyValuePairs.Item(AV13GXV1));
         if ( StringUtil.StrCmp(AV12KeyValuePair.gxTpr_Key, AV9Key) == 0 )
         {
            AV10Found = true;
            AV11Value = AV12KeyValuePair.gxTpr_Value;
            break;
         }
         AV13GXV1 = (int)(AV13GXV1+1);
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

   public override void initialize( )
   {
      AV12KeyValuePair = new SdtKeyValuePair(context);
      context.Gx_err = 0;
   }

   private int AV13GXV1 ;
   private bool AV10Found ;
   private string AV9Key ;
   private string AV11Value ;
   [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
   private IGxCollection AV8KeyValuePairs ;
   private SdtKeyValuePair AV12KeyValuePair ;
}
}
