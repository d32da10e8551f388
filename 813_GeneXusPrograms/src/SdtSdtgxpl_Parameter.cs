using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Wrapper around the query viewer's Sdtgxpl_Parameter (part 767), as the generated programs hand a
   /// query's run-time parameter to the viewer. Created empty on first use.
   /// </summary>
   [Serializable]
   public class SdtSdtgxpl_Parameter : GxUserType, IGxExternalObject
   {
      protected QueryViewer.Services.Sdtgxpl_Parameter Sdtgxpl_Parameter_externalReference = null ;

      public SdtSdtgxpl_Parameter( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtgxpl_Parameter( IGxContext context )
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

      public string gxTpr_Gxtpr_name
      {
         get {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            return Sdtgxpl_Parameter_externalReference.gxTpr_Name ;
         }

         set {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            Sdtgxpl_Parameter_externalReference.gxTpr_Name = value;
         }

      }

      public string gxTpr_Gxtpr_description
      {
         get {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            return Sdtgxpl_Parameter_externalReference.gxTpr_Description ;
         }

         set {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            Sdtgxpl_Parameter_externalReference.gxTpr_Description = value;
         }

      }

      public string gxTpr_Gxtpr_type
      {
         get {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            return Sdtgxpl_Parameter_externalReference.gxTpr_Type ;
         }

         set {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            Sdtgxpl_Parameter_externalReference.gxTpr_Type = value;
         }

      }

      public bool gxTpr_Gxtpr_iscollection
      {
         get {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            return Sdtgxpl_Parameter_externalReference.gxTpr_Iscollection ;
         }

         set {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            Sdtgxpl_Parameter_externalReference.gxTpr_Iscollection = value;
         }

      }

      public string gxTpr_Gxtpr_value
      {
         get {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            return Sdtgxpl_Parameter_externalReference.gxTpr_Value ;
         }

         set {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            Sdtgxpl_Parameter_externalReference.gxTpr_Value = value;
         }

      }

      public object ExternalInstance
      {
         get {
            if ( Sdtgxpl_Parameter_externalReference == null )
            {
               Sdtgxpl_Parameter_externalReference = new QueryViewer.Services.Sdtgxpl_Parameter(context);
            }
            return Sdtgxpl_Parameter_externalReference ;
         }

         set {
            Sdtgxpl_Parameter_externalReference = (QueryViewer.Services.Sdtgxpl_Parameter)(value);
         }

      }

      public void initialize( )
      {
      }

   }

}
