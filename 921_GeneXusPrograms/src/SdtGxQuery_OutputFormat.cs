using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Wrapper around an output format of a query's structure, as the query editors read and change it.
   /// </summary>
   [Serializable]
   public class SdtGxQuery_OutputFormat : GxUserType, IGxExternalObject
   {
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat GxQueryOutputFormat_externalReference = null ;

      public SdtGxQuery_OutputFormat( )
      {
         /* Constructor for serialization */
      }

      public SdtGxQuery_OutputFormat( IGxContext context )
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

      public string gxTpr_Id
      {
         get {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            return GxQueryOutputFormat_externalReference.Id ;
         }

         set {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            GxQueryOutputFormat_externalReference.Id = value;
         }

      }

      public string gxTpr_Title
      {
         get {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            return GxQueryOutputFormat_externalReference.Title ;
         }

         set {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            GxQueryOutputFormat_externalReference.Title = value;
         }

      }

      public bool gxTpr_Isdefault
      {
         get {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            return GxQueryOutputFormat_externalReference.IsDefault ;
         }

         set {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            GxQueryOutputFormat_externalReference.IsDefault = value;
         }

      }

      public string gxTpr_Outputtype
      {
         get {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            return GxQueryOutputFormat_externalReference.OutputType ;
         }

         set {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            GxQueryOutputFormat_externalReference.OutputType = value;
         }

      }

      public string gxTpr_Charttype
      {
         get {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            return GxQueryOutputFormat_externalReference.ChartType ;
         }

         set {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            GxQueryOutputFormat_externalReference.ChartType = value;
         }

      }

      public bool gxTpr_Paging
      {
         get {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            return GxQueryOutputFormat_externalReference.Paging ;
         }

         set {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            GxQueryOutputFormat_externalReference.Paging = value;
         }

      }

      public int gxTpr_Pagesize
      {
         get {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            return GxQueryOutputFormat_externalReference.PageSize ;
         }

         set {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            GxQueryOutputFormat_externalReference.PageSize = value;
         }

      }

      public bool gxTpr_Showvalues
      {
         get {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            return GxQueryOutputFormat_externalReference.ShowValues ;
         }

         set {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            GxQueryOutputFormat_externalReference.ShowValues = value;
         }

      }

      public string gxTpr_Xaxislabels
      {
         get {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            return GxQueryOutputFormat_externalReference.XAxisLabels ;
         }

         set {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            GxQueryOutputFormat_externalReference.XAxisLabels = value;
         }

      }

      public object ExternalInstance
      {
         get {
            if ( GxQueryOutputFormat_externalReference == null )
            {
               GxQueryOutputFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat();
            }
            return GxQueryOutputFormat_externalReference ;
         }

         set {
            GxQueryOutputFormat_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat)(value);
         }

      }

      public void initialize( )
      {
      }

   }

}
