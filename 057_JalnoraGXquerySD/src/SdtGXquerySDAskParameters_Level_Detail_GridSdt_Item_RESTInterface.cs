/*
 * Exposes one parameter row of a grid item to DataContract REST transport, turning the wrapped
 * record's typed values into strings and back. Every member forwards to the wrapped instance held
 * by the base class. Reads format the value and writes parse it, so a value sent out and read back
 * passes through both conversions.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   [DataContract(Name="GXquerySDAskParameters_Level_Detail_GridSdt.Item", Namespace = "http://tempuri.org/")]
   public class SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_RESTInterface : GxGenericCollectionItem<SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_RESTInterface( ) : base()
      {	
      }

      public SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_RESTInterface( SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "Parametername" , Order = 0 )]
      public  string gxTpr_Parametername
      {
         get {
            // Text members are right-trimmed on read and stored as given on write.
            return StringUtil.RTrim( sdt.gxTpr_Parametername) ;
         }

         set {
            sdt.gxTpr_Parametername = value;
         }
      }

      [DataMember( Name = "Parametervalue" , Order = 1 )]
      public  string gxTpr_Parametervalue
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Parametervalue) ;
         }

         set {
            sdt.gxTpr_Parametervalue = value;
         }
      }

      [DataMember( Name = "Parametervaluedate" , Order = 2 )]
      public  string gxTpr_Parametervaluedate
      {
         get {
            // Dates and datetimes are formatted with DToC2 and TToC2 and parsed back with CToD2
            // and CToT2, so the wire carries text rather than native date types.
            return DateTimeUtil.DToC2( sdt.gxTpr_Parametervaluedate) ;
         }

         set {
            sdt.gxTpr_Parametervaluedate = DateTimeUtil.CToD2( value);
         }
      }

      [DataMember( Name = "Parametervaluedatetime" , Order = 3 )]
      public  string gxTpr_Parametervaluedatetime
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Parametervaluedatetime) ;
         }

         set {
            sdt.gxTpr_Parametervaluedatetime = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "Parametervaluenumeric" , Order = 4 )]
      public  string gxTpr_Parametervaluenumeric
      {
         get {
            // Str renders the value in a fixed width of 10 with no decimals, and LTrim drops the
            // left padding, so 42 goes out as "42". On write, Val parses with a dot as the decimal
            // separator, and the cast to long drops any fraction toward zero, so "7.9" is stored
            // as 7.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Parametervaluenumeric), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Parametervaluenumeric = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "Parametervaluedecimal" , Order = 5 )]
      public  string gxTpr_Parametervaluedecimal
      {
         get {
            // Same pattern with width 12 and 4 decimals, so the text carries four decimal places.
            // Writes keep whatever fraction Val parses.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Parametervaluedecimal, 12, 4)) ;
         }

         set {
            sdt.gxTpr_Parametervaluedecimal =  NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "Parametervalueboolean" , Order = 6 )]
      public bool gxTpr_Parametervalueboolean
      {
         get {
            // Booleans need no conversion and pass through both ways.
            return sdt.gxTpr_Parametervalueboolean ;
         }

         set {
            sdt.gxTpr_Parametervalueboolean = value;
         }
      }

      [DataMember( Name = "Parametertype" , Order = 7 )]
      public  string gxTpr_Parametertype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Parametertype) ;
         }

         set {
            sdt.gxTpr_Parametertype = value;
         }
      }

      [DataMember( Name = "Gxdynprop" , Order = 8 )]
      public  string gxTpr_Gxdynprop
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Gxdynprop) ;
         }

         set {
            sdt.gxTpr_Gxdynprop = value;
         }
      }

      public SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item sdt
      {
         get {
            return (SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item)Sdt;
         }

         set {
            Sdt = value;
         }
      }
      
      /// <summary>
      /// DataContractSerializer skips constructors, so this creates the wrapped record before any
      /// member setter dereferences sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item() ;
         }
      }
   }
}
