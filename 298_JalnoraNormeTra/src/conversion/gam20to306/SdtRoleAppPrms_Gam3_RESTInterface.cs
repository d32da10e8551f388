/*
 * Exposes one SdtRoleAppPrms_Gam3 object to REST clients as a data contract, where each public
 * property reads from or writes to the wrapped object through the sdt property. Most members pass
 * strings, bools and shorts through unchanged, while date members are turned into strings by
 * DateTimeUtil and the Initialized member is turned into a decimal string. The Order values run
 * from 0 to 32 and fix the member sequence on the wire, so a new member should continue that
 * sequence. Because every accessor goes through sdt, the OnDeserializing hook has to supply a
 * wrapped object before the serializer starts assigning members.
 */
namespace Jalnora.NormeTra.conversion.gam20to306
{
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   using System.Runtime.Serialization;
   using System.Web.SessionState;
   
   /// <summary>
   /// The contract Name and Namespace are what clients see, so renaming the C# class leaves the
   /// wire format unchanged, but changing these strings breaks existing payloads.
   /// </summary>
   [DataContract(Name = @"RoleAppPrms_Gam3", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtRoleAppPrms_Gam3_RESTInterface : GxGenericCollectionItem<SdtRoleAppPrms_Gam3>, System.Web.SessionState.IRequiresSessionState
      {
      /// <summary>
      /// Adds no state of its own, so any wrapped object comes from the base class. During
      /// deserialization, checkSdt creates one if sdt is still null.
      /// </summary>
      public SdtRoleAppPrms_Gam3_RESTInterface()
      {
      }

      /// <summary>
      /// Hands psdt to the base class, and afterwards every property reads and writes through sdt,
      /// which casts the base's Sdt back to SdtRoleAppPrms_Gam3.
      /// </summary>
      public SdtRoleAppPrms_Gam3_RESTInterface( SdtRoleAppPrms_Gam3 psdt ) : base(psdt)
      {
      }

       #region defaultValues
      #endregion

      #region Rest Properties

      /// <summary>
      /// Plain string members like this one forward the value in both directions with no trimming
      /// or validation, so a null from the client reaches the wrapped object as null.
      /// </summary>
      [DataMember(Name = @"RepId", Order = 0)]
      public  string  gxTpr_Repid
      {
         get {
               return sdt.gxTpr_Repid; 
         }
         set {
               sdt.gxTpr_Repid = (string)(value);
         }
      }

      [DataMember(Name = @"RoleId", Order = 1)]
      public  string  gxTpr_Roleid
      {
         get {
               return sdt.gxTpr_Roleid; 
         }
         set {
               sdt.gxTpr_Roleid = (string)(value);
         }
      }

      [DataMember(Name = @"AppId", Order = 2)]
      public  string  gxTpr_Appid
      {
         get {
               return sdt.gxTpr_Appid; 
         }
         set {
               sdt.gxTpr_Appid = (string)(value);
         }
      }

      [DataMember(Name = @"AppPrmGUID", Order = 3)]
      public  string  gxTpr_Appprmguid
      {
         get {
               return sdt.gxTpr_Appprmguid; 
         }
         set {
               sdt.gxTpr_Appprmguid = (string)(value);
         }
      }

      [DataMember(Name = @"AppPrmName", Order = 4)]
      public  string  gxTpr_Appprmname
      {
         get {
               return sdt.gxTpr_Appprmname; 
         }
         set {
               sdt.gxTpr_Appprmname = (string)(value);
         }
      }

      [DataMember(Name = @"AppPrmDsc", Order = 5)]
      public  string  gxTpr_Appprmdsc
      {
         get {
               return sdt.gxTpr_Appprmdsc; 
         }
         set {
               sdt.gxTpr_Appprmdsc = (string)(value);
         }
      }

      [DataMember(Name = @"RoleAppPrmToken", Order = 6)]
      public  string  gxTpr_Roleappprmtoken
      {
         get {
               return sdt.gxTpr_Roleappprmtoken; 
         }
         set {
               sdt.gxTpr_Roleappprmtoken = (string)(value);
         }
      }

      [DataMember(Name = @"RoleAppPrmType", Order = 7)]
      public  string  gxTpr_Roleappprmtype
      {
         get {
               return sdt.gxTpr_Roleappprmtype; 
         }
         set {
               sdt.gxTpr_Roleappprmtype = (string)(value);
         }
      }

      /// <summary>
      /// A bool maps directly to a JSON boolean, so no conversion is needed, unlike the date and
      /// Initialized members.
      /// </summary>
      [DataMember(Name = @"RoleAppPrmInh", Order = 8)]
      public  bool  gxTpr_Roleappprminh
      {
         get {
               return sdt.gxTpr_Roleappprminh; 
         }
         set {
               sdt.gxTpr_Roleappprminh = (bool)(value);
         }
      }

      /// <summary>
      /// The date travels as a string instead of a DateTime, so the setter's parsing and the
      /// getter's formatting both depend on DateTimeUtil.
      /// </summary>
      [DataMember(Name = @"RoleAppPrmCreDate", Order = 9)]
      public string gxTpr_Roleappprmcredate
      {
          get {
               // TToC2 formats the stored date-time as text, and the setter must accept the same
               // text for a value to survive a read and write back unchanged.
               return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmcredate);
          }

          set {
               // CToT2 parses the client's string back into the date-time type the wrapped object
               // stores.
               sdt.gxTpr_Roleappprmcredate = DateTimeUtil.CToT2( value);

          }
      }



      [DataMember(Name = @"RoleAppPrmCreUser", Order = 10)]
      public  string  gxTpr_Roleappprmcreuser
      {
         get {
               return sdt.gxTpr_Roleappprmcreuser; 
         }
         set {
               sdt.gxTpr_Roleappprmcreuser = (string)(value);
         }
      }

      /// <summary>
      /// The update date uses the same TToC2 and CToT2 pair as the creation date, so both share one
      /// text format.
      /// </summary>
      [DataMember(Name = @"RoleAppPrmUpdDate", Order = 11)]
      public string gxTpr_Roleappprmupddate
      {
          get {
               return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmupddate);
          }

          set {
               sdt.gxTpr_Roleappprmupddate = DateTimeUtil.CToT2( value);

          }
      }



      [DataMember(Name = @"RoleAppPrmUpdUser", Order = 12)]
      public  string  gxTpr_Roleappprmupduser
      {
         get {
               return sdt.gxTpr_Roleappprmupduser; 
         }
         set {
               sdt.gxTpr_Roleappprmupduser = (string)(value);
         }
      }

      [DataMember(Name = @"Mode", Order = 13)]
      public  string  gxTpr_Mode
      {
         get {
               return sdt.gxTpr_Mode; 
         }
         set {
               sdt.gxTpr_Mode = (string)(value);
         }
      }

      /// <summary>
      /// The wrapped value is numeric but is exposed as a string, which keeps its decimal
      /// formatting under control here rather than in the serializer.
      /// </summary>
      [DataMember(Name = @"Initialized", Order = 14)]
      public string gxTpr_Initialized
      {
          get {
               // Str formats the value in a field 10 wide with 5 decimals, and LTrim drops the
               // left padding. For example, 1 becomes "   1.00000" and then "1.00000".
               return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));

          }

          set {
             // Val parses with "." as the decimal separator whatever the server culture is, so
             // "1.00000" reads back as 1 and the getter's output round-trips.
             sdt.gxTpr_Initialized =  NumberUtil.Val( value, ".");
          }
      }

      /// <summary>
      /// The _Z members repeat the main members one for one, with Order 15 to 27, and use the same
      /// conversions as their counterparts.
      /// </summary>
      [DataMember(Name = @"RepId_Z", Order = 15)]
      public  string  gxTpr_Repid_z
      {
         get {
               return sdt.gxTpr_Repid_z; 
         }
         set {
               sdt.gxTpr_Repid_z = (string)(value);
         }
      }

      [DataMember(Name = @"RoleId_Z", Order = 16)]
      public  string  gxTpr_Roleid_z
      {
         get {
               return sdt.gxTpr_Roleid_z; 
         }
         set {
               sdt.gxTpr_Roleid_z = (string)(value);
         }
      }

      [DataMember(Name = @"AppId_Z", Order = 17)]
      public  string  gxTpr_Appid_z
      {
         get {
               return sdt.gxTpr_Appid_z; 
         }
         set {
               sdt.gxTpr_Appid_z = (string)(value);
         }
      }

      [DataMember(Name = @"AppPrmGUID_Z", Order = 18)]
      public  string  gxTpr_Appprmguid_z
      {
         get {
               return sdt.gxTpr_Appprmguid_z; 
         }
         set {
               sdt.gxTpr_Appprmguid_z = (string)(value);
         }
      }

      [DataMember(Name = @"AppPrmName_Z", Order = 19)]
      public  string  gxTpr_Appprmname_z
      {
         get {
               return sdt.gxTpr_Appprmname_z; 
         }
         set {
               sdt.gxTpr_Appprmname_z = (string)(value);
         }
      }

      [DataMember(Name = @"AppPrmDsc_Z", Order = 20)]
      public  string  gxTpr_Appprmdsc_z
      {
         get {
               return sdt.gxTpr_Appprmdsc_z; 
         }
         set {
               sdt.gxTpr_Appprmdsc_z = (string)(value);
         }
      }

      [DataMember(Name = @"RoleAppPrmToken_Z", Order = 21)]
      public  string  gxTpr_Roleappprmtoken_z
      {
         get {
               return sdt.gxTpr_Roleappprmtoken_z; 
         }
         set {
               sdt.gxTpr_Roleappprmtoken_z = (string)(value);
         }
      }

      [DataMember(Name = @"RoleAppPrmType_Z", Order = 22)]
      public  string  gxTpr_Roleappprmtype_z
      {
         get {
               return sdt.gxTpr_Roleappprmtype_z; 
         }
         set {
               sdt.gxTpr_Roleappprmtype_z = (string)(value);
         }
      }

      /// <summary>
      /// Like the main bool member, this one passes through without conversion.
      /// </summary>
      [DataMember(Name = @"RoleAppPrmInh_Z", Order = 23)]
      public  bool  gxTpr_Roleappprminh_z
      {
         get {
               return sdt.gxTpr_Roleappprminh_z; 
         }
         set {
               sdt.gxTpr_Roleappprminh_z = (bool)(value);
         }
      }

      /// <summary>
      /// Uses the same TToC2 and CToT2 conversion as the main creation date, so both members share
      /// one string format.
      /// </summary>
      [DataMember(Name = @"RoleAppPrmCreDate_Z", Order = 24)]
      public string gxTpr_Roleappprmcredate_z
      {
          get {
               return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmcredate_z);
          }

          set {
               sdt.gxTpr_Roleappprmcredate_z = DateTimeUtil.CToT2( value);

          }
      }



      [DataMember(Name = @"RoleAppPrmCreUser_Z", Order = 25)]
      public  string  gxTpr_Roleappprmcreuser_z
      {
         get {
               return sdt.gxTpr_Roleappprmcreuser_z; 
         }
         set {
               sdt.gxTpr_Roleappprmcreuser_z = (string)(value);
         }
      }

      [DataMember(Name = @"RoleAppPrmUpdDate_Z", Order = 26)]
      public string gxTpr_Roleappprmupddate_z
      {
          get {
               return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmupddate_z);
          }

          set {
               sdt.gxTpr_Roleappprmupddate_z = DateTimeUtil.CToT2( value);

          }
      }



      [DataMember(Name = @"RoleAppPrmUpdUser_Z", Order = 27)]
      public  string  gxTpr_Roleappprmupduser_z
      {
         get {
               return sdt.gxTpr_Roleappprmupduser_z; 
         }
         set {
               sdt.gxTpr_Roleappprmupduser_z = (string)(value);
         }
      }

      /// <summary>
      /// The _N members are shorts, Order 28 to 32, and are copied unchanged in both directions.
      /// </summary>
      [DataMember(Name = @"AppPrmDsc_N", Order = 28)]
      public  short  gxTpr_Appprmdsc_n
      {
         get {
               return sdt.gxTpr_Appprmdsc_n; 
         }
         set {
               sdt.gxTpr_Appprmdsc_n = (short)(value);
         }
      }

      [DataMember(Name = @"RoleAppPrmCreDate_N", Order = 29)]
      public  short  gxTpr_Roleappprmcredate_n
      {
         get {
               return sdt.gxTpr_Roleappprmcredate_n; 
         }
         set {
               sdt.gxTpr_Roleappprmcredate_n = (short)(value);
         }
      }

      [DataMember(Name = @"RoleAppPrmCreUser_N", Order = 30)]
      public  short  gxTpr_Roleappprmcreuser_n
      {
         get {
               return sdt.gxTpr_Roleappprmcreuser_n; 
         }
         set {
               sdt.gxTpr_Roleappprmcreuser_n = (short)(value);
         }
      }

      [DataMember(Name = @"RoleAppPrmUpdDate_N", Order = 31)]
      public  short  gxTpr_Roleappprmupddate_n
      {
         get {
               return sdt.gxTpr_Roleappprmupddate_n; 
         }
         set {
               sdt.gxTpr_Roleappprmupddate_n = (short)(value);
         }
      }

      [DataMember(Name = @"RoleAppPrmUpdUser_N", Order = 32)]
      public  short  gxTpr_Roleappprmupduser_n
      {
         get {
               return sdt.gxTpr_Roleappprmupduser_n; 
         }
         set {
               sdt.gxTpr_Roleappprmupduser_n = (short)(value);
         }
      }

      #endregion

      /// <summary>
      /// Every property goes through this cast of the base's Sdt. If no wrapped object is set, any
      /// getter or setter throws NullReferenceException.
      /// </summary>
      public SdtRoleAppPrms_Gam3 sdt
      {
         get { 
               return (SdtRoleAppPrms_Gam3)Sdt;
         }
         set { 
               Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization does not run the constructor, so this hook runs before any
      /// member is assigned and gives the setters an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates an object only when none exists, which keeps any object already present and
         // does not replace it with an empty one.
         if ( sdt == null )
         {
            sdt = new SdtRoleAppPrms_Gam3() ;
         }
      }
   }
   
}
