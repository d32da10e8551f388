/*
 * Wraps a SdtSecurityPolicy as a data contract named SecurityPolicy in the GAM namespace, so that
 * it can be serialized for a REST interface. Each DataMember property reads from and writes to the
 * wrapped sdt, changing the format on the way. Integers travel as trimmed strings, date-times as
 * strings through DateTimeUtil, and short fields as nullable shorts. The wrapped object is held by
 * the base class through Sdt. checkSdt makes sure one exists before deserialization assigns
 * members, and Hash adds a gx_md5_hash member that is computed lazily.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GAM.API
{
   [DataContract(Name = @"SecurityPolicy", Namespace = "GAM")]
   public class SdtSecurityPolicy_RESTInterface : GxGenericCollectionItem<SdtSecurityPolicy>, IRequiresSessionState
   {
      private string md5Hash;

      public SdtSecurityPolicy_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Hands psdt to the base class, so every REST property below reads and writes that same
      /// instance.
      /// </summary>
      public SdtSecurityPolicy_RESTInterface( SdtSecurityPolicy psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="RepId", Order=0)]
      [GxSeudo()]
      public  string gxTpr_Repid
      {
         get {
            // Str formats the value with width 9 and no decimals, which can pad it. LTrim strips
            // the leading padding, so 42 is sent as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
         }

         set {
            // Val parses with "." as the decimal separator, and the int cast drops any fraction,
            // so "12.7" stores 12.
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, ".")) ;
         }

      }

      [DataMember(Name="SecPolId", Order=1)]
      [GxSeudo()]
      public  string gxTpr_Secpolid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Secpolid), 9, 0));
         }

         set {
            sdt.gxTpr_Secpolid = (int)(NumberUtil.Val( value, ".")) ;
         }

      }

      [DataMember(Name="SecPolGUID", Order=2)]
      [GxSeudo()]
      public  string gxTpr_Secpolguid
      {
         get {
            // RTrim strips trailing blanks from the stored text. The setter stores the incoming
            // value unchanged, so a round trip can differ only in trailing spaces.
            return StringUtil.RTrim( sdt.gxTpr_Secpolguid);
         }

         set {
            sdt.gxTpr_Secpolguid = value;
         }

      }

      [DataMember(Name="SecPolSesTimeOut", Order=3)]
      [GxSeudo()]
      public  Nullable<short> gxTpr_Secpolsestimeout
      {
         get {
            return sdt.gxTpr_Secpolsestimeout;
         }

         set {
            // A null sent by the client is stored as 0 through GetValueOrDefault, so reading the
            // property back returns 0, not null. The other nullable short members below follow the
            // same rule.
            sdt.gxTpr_Secpolsestimeout = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember(Name="SecPolPerChgPwd", Order=4)]
      [GxSeudo()]
      public  Nullable<short> gxTpr_Secpolperchgpwd
      {
         get {
            return sdt.gxTpr_Secpolperchgpwd;
         }

         set {
            sdt.gxTpr_Secpolperchgpwd = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember(Name="SecPolMinLenPwd", Order=5)]
      [GxSeudo()]
      public  Nullable<short> gxTpr_Secpolminlenpwd
      {
         get {
            return sdt.gxTpr_Secpolminlenpwd;
         }

         set {
            sdt.gxTpr_Secpolminlenpwd = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember(Name="SecPolAmoCharNumPwd", Order=6)]
      [GxSeudo()]
      public  Nullable<short> gxTpr_Secpolamocharnumpwd
      {
         get {
            return sdt.gxTpr_Secpolamocharnumpwd;
         }

         set {
            sdt.gxTpr_Secpolamocharnumpwd = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember(Name="SecPolAmoHisPwd", Order=7)]
      [GxSeudo()]
      public  Nullable<short> gxTpr_Secpolamohispwd
      {
         get {
            return sdt.gxTpr_Secpolamohispwd;
         }

         set {
            sdt.gxTpr_Secpolamohispwd = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember(Name="SecPolDsc", Order=8)]
      [GxSeudo()]
      public  string gxTpr_Secpoldsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Secpoldsc);
         }

         set {
            sdt.gxTpr_Secpoldsc = value;
         }

      }

      [DataMember(Name="SecPolCreDate", Order=9)]
      [GxSeudo()]
      public  string gxTpr_Secpolcredate
      {
         get {
            // The date-time is sent as a string, and the setter parses it back with the matching
            // CToT2.
            return DateTimeUtil.TToC2( sdt.gxTpr_Secpolcredate);
         }

         set {
            sdt.gxTpr_Secpolcredate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name="SecPolCreUser", Order=10)]
      [GxSeudo()]
      public  string gxTpr_Secpolcreuser
      {
         get {
            // Unlike Secpolguid and Secpoldsc, this text is passed through without RTrim, and the
            // same holds for the other user and localized fields.
            return sdt.gxTpr_Secpolcreuser;
         }

         set {
            sdt.gxTpr_Secpolcreuser = value;
         }

      }

      [DataMember(Name="SecPolUpdDate", Order=11)]
      [GxSeudo()]
      public  string gxTpr_Secpolupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Secpolupddate);
         }

         set {
            sdt.gxTpr_Secpolupddate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name="SecPolUpdUser", Order=12)]
      [GxSeudo()]
      public  string gxTpr_Secpolupduser
      {
         get {
            return sdt.gxTpr_Secpolupduser;
         }

         set {
            sdt.gxTpr_Secpolupduser = value;
         }

      }

      [DataMember(Name="SecPolDscLocalized", Order=13)]
      [GxSeudo()]
      public  string gxTpr_Secpoldsclocalized
      {
         get {
            return sdt.gxTpr_Secpoldsclocalized;
         }

         set {
            sdt.gxTpr_Secpoldsclocalized = value;
         }

      }
      #endregion

      #region Reference Properties
      /// <summary>
      /// Typed view over the base class's Sdt, through which every REST property reaches the
      /// wrapped policy; the getter casts Sdt to SdtSecurityPolicy.
      /// </summary>
      public SdtSecurityPolicy sdt
      {
         get {
            return (SdtSecurityPolicy)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so Sdt could be null when the
      /// member setters run. Creating an empty policy first keeps those setters from dereferencing
      /// null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSecurityPolicy() ;
         }
      }
      #endregion

      [DataMember(Name="gx_md5_hash", Order=34)]
      public string Hash
      {
         get {
            // getHash runs only when StrCmp reports md5Hash equal to null, and the result is then
            // cached. A hash assigned through the setter, for example during deserialization, is
            // returned instead of being recomputed.
            if (StringUtil.StrCmp(md5Hash, null) == 0)
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = value ;
         }

      }

   }
}
