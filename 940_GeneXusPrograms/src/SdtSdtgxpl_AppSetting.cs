using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Wrapper around the query viewer's Sdtgxpl_AppSetting (part 767): one setting (key and value) that
   /// executeselect hands to the viewer's SQL execution. Created empty on first use.
   /// </summary>
   [Serializable]
   public class SdtSdtgxpl_AppSetting : GxUserType, IGxExternalObject
   {
      protected QueryViewer.Services.Sdtgxpl_AppSetting Sdtgxpl_AppSetting_externalReference = null ;

      public SdtSdtgxpl_AppSetting( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtgxpl_AppSetting( IGxContext context )
      {
         this.context = context ;
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public string gxTpr_Gxtpr_key
      {
         get {
            if ( Sdtgxpl_AppSetting_externalReference == null )
            {
               Sdtgxpl_AppSetting_externalReference = new QueryViewer.Services.Sdtgxpl_AppSetting(context);
            }
            return Sdtgxpl_AppSetting_externalReference.gxTpr_Key ;
         }

         set {
            if ( Sdtgxpl_AppSetting_externalReference == null )
            {
               Sdtgxpl_AppSetting_externalReference = new QueryViewer.Services.Sdtgxpl_AppSetting(context);
            }
            Sdtgxpl_AppSetting_externalReference.gxTpr_Key = value;
         }

      }

      public string gxTpr_Gxtpr_value
      {
         get {
            if ( Sdtgxpl_AppSetting_externalReference == null )
            {
               Sdtgxpl_AppSetting_externalReference = new QueryViewer.Services.Sdtgxpl_AppSetting(context);
            }
            return Sdtgxpl_AppSetting_externalReference.gxTpr_Value ;
         }

         set {
            if ( Sdtgxpl_AppSetting_externalReference == null )
            {
               Sdtgxpl_AppSetting_externalReference = new QueryViewer.Services.Sdtgxpl_AppSetting(context);
            }
            Sdtgxpl_AppSetting_externalReference.gxTpr_Value = value;
         }

      }

      public object ExternalInstance
      {
         get {
            if ( Sdtgxpl_AppSetting_externalReference == null )
            {
               Sdtgxpl_AppSetting_externalReference = new QueryViewer.Services.Sdtgxpl_AppSetting(context);
            }
            return Sdtgxpl_AppSetting_externalReference ;
         }
         set {
            Sdtgxpl_AppSetting_externalReference = (QueryViewer.Services.Sdtgxpl_AppSetting)(value);
         }
      }

      public void initialize( )
      {
      }
   }
}
