/*
 * Exposes the fields of a SdtUserAppPrms_Gam3 object as data contract members so they can be read
 * and written as JSON. Each property forwards to the wrapped object through the sdt accessor,
 * which casts the base class's Sdt value. Most values pass through unchanged. The two dates and
 * Initialized are turned into text on read and parsed back on write. The serializer creates this
 * wrapper without running a constructor, so checkSdt supplies a wrapped object before any member
 * setter runs.
 */
using System;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// The contract name and namespace set the external type name "UserAppPrms_Gam3", independent of
   /// the C# class name.
   /// </summary>
   [DataContract(Name = @"UserAppPrms_Gam3", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtUserAppPrms_Gam3_RESTInterface : GxGenericCollectionItem<SdtUserAppPrms_Gam3>, IRequiresSessionState
   {
      /// <summary>
      /// Serializers use this constructor. If no wrapped object exists when deserialization starts,
      /// checkSdt creates one.
      /// </summary>
      public SdtUserAppPrms_Gam3_RESTInterface() : base()
      {	
      }

      /// <summary>
      /// Hands psdt to the base class, and every accessor below then reaches it through sdt.
      /// </summary>
      public SdtUserAppPrms_Gam3_RESTInterface( SdtUserAppPrms_Gam3 psdt ) : base(psdt)
      {	
      }

      #region Json
      /// <summary>
      /// The DataMember Name is the wire name and Order fixes its position. Renaming a gxTpr_
      /// property leaves the JSON unchanged, but changing Name or Order alters the contract.
      /// </summary>
      [DataMember(Name=@"RepId", Order=0)]
      public  String gxTpr_Repid
      {
         get { 
               return sdt.gxTpr_Repid;
            }
         set { 
               sdt.gxTpr_Repid = value;
         }

      }

      [DataMember(Name=@"UserGUID", Order=1)]
      public  String gxTpr_Userguid
      {
         get { 
               return sdt.gxTpr_Userguid;
            }
         set { 
               sdt.gxTpr_Userguid = value;
         }

      }

      [DataMember(Name=@"AppId", Order=2)]
      public  String gxTpr_Appid
      {
         get { 
               return sdt.gxTpr_Appid;
            }
         set { 
               sdt.gxTpr_Appid = value;
         }

      }

      [DataMember(Name=@"AppPrmGUID", Order=3)]
      public  String gxTpr_Appprmguid
      {
         get { 
               return sdt.gxTpr_Appprmguid;
            }
         set { 
               sdt.gxTpr_Appprmguid = value;
         }

      }

      [DataMember(Name=@"AppPrmName", Order=4)]
      public  String gxTpr_Appprmname
      {
         get { 
               return sdt.gxTpr_Appprmname;
            }
         set { 
               sdt.gxTpr_Appprmname = value;
         }

      }

      [DataMember(Name=@"AppPrmDsc", Order=5)]
      public  String gxTpr_Appprmdsc
      {
         get { 
               return sdt.gxTpr_Appprmdsc;
            }
         set { 
               sdt.gxTpr_Appprmdsc = value;
         }

      }

      [DataMember(Name=@"UserAppPrmToken", Order=6)]
      public  String gxTpr_Userappprmtoken
      {
         get { 
               return sdt.gxTpr_Userappprmtoken;
            }
         set { 
               sdt.gxTpr_Userappprmtoken = value;
         }

      }

      [DataMember(Name=@"UserAppPrmType", Order=7)]
      public  String gxTpr_Userappprmtype
      {
         get { 
               return sdt.gxTpr_Userappprmtype;
            }
         set { 
               sdt.gxTpr_Userappprmtype = value;
         }

      }

      /// <summary>
      /// Booleans pass straight through as JSON booleans, unlike the dates and Initialized, which
      /// become text.
      /// </summary>
      [DataMember(Name=@"UserAppPrmInh", Order=8)]
      public Boolean gxTpr_Userappprminh
      {
         get { 
               return sdt.gxTpr_Userappprminh;
            }
         set { 
               sdt.gxTpr_Userappprminh = value;
         }

      }

      /// <summary>
      /// On read the stored date goes out as text via DateTimeUtil.TToC2, and on write the text is
      /// parsed with the matching CToT2. Both directions must keep using this pair so a value read
      /// out can be written back.
      /// </summary>
      [DataMember(Name=@"UserAppPrmCreDate", Order=9)]
      public  String gxTpr_Userappprmcredate
      {
         get { 
               return DateTimeUtil.TToC2( sdt.gxTpr_Userappprmcredate);
            }
         set { 
               sdt.gxTpr_Userappprmcredate = DateTimeUtil.CToT2(value);
         }

      }

      [DataMember(Name=@"UserAppPrmCreUser", Order=10)]
      public  String gxTpr_Userappprmcreuser
      {
         get { 
               return sdt.gxTpr_Userappprmcreuser;
            }
         set { 
               sdt.gxTpr_Userappprmcreuser = value;
         }

      }

      [DataMember(Name=@"UserAppPrmUpdDate", Order=11)]
      public  String gxTpr_Userappprmupddate
      {
         get { 
               return DateTimeUtil.TToC2( sdt.gxTpr_Userappprmupddate);
            }
         set { 
               sdt.gxTpr_Userappprmupddate = DateTimeUtil.CToT2(value);
         }

      }

      [DataMember(Name=@"UserAppPrmUpdUser", Order=12)]
      public  String gxTpr_Userappprmupduser
      {
         get { 
               return sdt.gxTpr_Userappprmupduser;
            }
         set { 
               sdt.gxTpr_Userappprmupduser = value;
         }

      }

      [DataMember(Name=@"Mode", Order=13)]
      public  String gxTpr_Mode
      {
         get { 
               return sdt.gxTpr_Mode;
            }
         set { 
               sdt.gxTpr_Mode = value;
         }

      }

      /// <summary>
      /// Read: Str formats the number with total length 10 and 5 decimals, then LTrim drops the
      /// leading padding. Write: NumberUtil.Val parses with "." as the decimal separator. For
      /// example, "2.5" is read as 2.5 whatever separator the server culture uses.
      /// </summary>
      [DataMember(Name=@"Initialized", Order=14)]
      public  String gxTpr_Initialized
      {
         get { 
               return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));
            }
         set { 
               sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Orders 15 to 27 repeat the main members with a _Z suffix, one for one, using the same
      /// types and conversions as their counterparts.
      /// </summary>
      [DataMember(Name=@"RepId_Z", Order=15)]
      public  String gxTpr_Repid_z
      {
         get { 
               return sdt.gxTpr_Repid_z;
            }
         set { 
               sdt.gxTpr_Repid_z = value;
         }

      }

      [DataMember(Name=@"UserGUID_Z", Order=16)]
      public  String gxTpr_Userguid_z
      {
         get { 
               return sdt.gxTpr_Userguid_z;
            }
         set { 
               sdt.gxTpr_Userguid_z = value;
         }

      }

      [DataMember(Name=@"AppId_Z", Order=17)]
      public  String gxTpr_Appid_z
      {
         get { 
               return sdt.gxTpr_Appid_z;
            }
         set { 
               sdt.gxTpr_Appid_z = value;
         }

      }

      [DataMember(Name=@"AppPrmGUID_Z", Order=18)]
      public  String gxTpr_Appprmguid_z
      {
         get { 
               return sdt.gxTpr_Appprmguid_z;
            }
         set { 
               sdt.gxTpr_Appprmguid_z = value;
         }

      }

      [DataMember(Name=@"AppPrmName_Z", Order=19)]
      public  String gxTpr_Appprmname_z
      {
         get { 
               return sdt.gxTpr_Appprmname_z;
            }
         set { 
               sdt.gxTpr_Appprmname_z = value;
         }

      }

      [DataMember(Name=@"AppPrmDsc_Z", Order=20)]
      public  String gxTpr_Appprmdsc_z
      {
         get { 
               return sdt.gxTpr_Appprmdsc_z;
            }
         set { 
               sdt.gxTpr_Appprmdsc_z = value;
         }

      }

      [DataMember(Name=@"UserAppPrmToken_Z", Order=21)]
      public  String gxTpr_Userappprmtoken_z
      {
         get { 
               return sdt.gxTpr_Userappprmtoken_z;
            }
         set { 
               sdt.gxTpr_Userappprmtoken_z = value;
         }

      }

      [DataMember(Name=@"UserAppPrmType_Z", Order=22)]
      public  String gxTpr_Userappprmtype_z
      {
         get { 
               return sdt.gxTpr_Userappprmtype_z;
            }
         set { 
               sdt.gxTpr_Userappprmtype_z = value;
         }

      }

      [DataMember(Name=@"UserAppPrmInh_Z", Order=23)]
      public Boolean gxTpr_Userappprminh_z
      {
         get { 
               return sdt.gxTpr_Userappprminh_z;
            }
         set { 
               sdt.gxTpr_Userappprminh_z = value;
         }

      }

      /// <summary>
      /// Uses the same TToC2/CToT2 pair as the main creation date, so both fields share one text
      /// format.
      /// </summary>
      [DataMember(Name=@"UserAppPrmCreDate_Z", Order=24)]
      public  String gxTpr_Userappprmcredate_z
      {
         get { 
               return DateTimeUtil.TToC2( sdt.gxTpr_Userappprmcredate_z);
            }
         set { 
               sdt.gxTpr_Userappprmcredate_z = DateTimeUtil.CToT2(value);
         }

      }

      [DataMember(Name=@"UserAppPrmCreUser_Z", Order=25)]
      public  String gxTpr_Userappprmcreuser_z
      {
         get { 
               return sdt.gxTpr_Userappprmcreuser_z;
            }
         set { 
               sdt.gxTpr_Userappprmcreuser_z = value;
         }

      }

      [DataMember(Name=@"UserAppPrmUpdDate_Z", Order=26)]
      public  String gxTpr_Userappprmupddate_z
      {
         get { 
               return DateTimeUtil.TToC2( sdt.gxTpr_Userappprmupddate_z);
            }
         set { 
               sdt.gxTpr_Userappprmupddate_z = DateTimeUtil.CToT2(value);
         }

      }

      [DataMember(Name=@"UserAppPrmUpdUser_Z", Order=27)]
      public  String gxTpr_Userappprmupduser_z
      {
         get { 
               return sdt.gxTpr_Userappprmupduser_z;
            }
         set { 
               sdt.gxTpr_Userappprmupduser_z = value;
         }

      }

      /// <summary>
      /// The _N members, orders 28 to 32, are Int16 values copied across without conversion.
      /// </summary>
      [DataMember(Name=@"AppPrmDsc_N", Order=28)]
      public Int16 gxTpr_Appprmdsc_n
      {
         get { 
               return sdt.gxTpr_Appprmdsc_n;
            }
         set { 
               sdt.gxTpr_Appprmdsc_n = value;
         }

      }

      [DataMember(Name=@"UserAppPrmCreDate_N", Order=29)]
      public Int16 gxTpr_Userappprmcredate_n
      {
         get { 
               return sdt.gxTpr_Userappprmcredate_n;
            }
         set { 
               sdt.gxTpr_Userappprmcredate_n = value;
         }

      }

      [DataMember(Name=@"UserAppPrmCreUser_N", Order=30)]
      public Int16 gxTpr_Userappprmcreuser_n
      {
         get { 
               return sdt.gxTpr_Userappprmcreuser_n;
            }
         set { 
               sdt.gxTpr_Userappprmcreuser_n = value;
         }

      }

      [DataMember(Name=@"UserAppPrmUpdDate_N", Order=31)]
      public Int16 gxTpr_Userappprmupddate_n
      {
         get { 
               return sdt.gxTpr_Userappprmupddate_n;
            }
         set { 
               sdt.gxTpr_Userappprmupddate_n = value;
         }

      }

      [DataMember(Name=@"UserAppPrmUpdUser_N", Order=32)]
      public Int16 gxTpr_Userappprmupduser_n
      {
         get { 
               return sdt.gxTpr_Userappprmupduser_n;
            }
         set { 
               sdt.gxTpr_Userappprmupduser_n = value;
         }

      }

      #endregion
      /// <summary>
      /// Casts the base class's Sdt to the concrete type, so Sdt must hold a SdtUserAppPrms_Gam3 or
      /// the cast throws. Every accessor above dereferences this value, so an object must be
      /// present before they run.
      /// </summary>
      public SdtUserAppPrms_Gam3 sdt
      {
         get { 
               return (SdtUserAppPrms_Gam3)Sdt;
            }
         set { 
               Sdt = value;
         }

      }

      /// <summary>
      /// OnDeserializing runs before any member is assigned. DataContractSerializer does not call
      /// constructors, so without this step the first setter would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUserAppPrms_Gam3() ;
         }
      }
   }
}
