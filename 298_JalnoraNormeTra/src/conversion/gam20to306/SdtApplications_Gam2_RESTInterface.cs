/*
 * Exposes an SdtApplications_Gam2 instance to data-contract serialization as a flat set of named,
 * ordered members. Integer IDs, the Initialized number and timestamps are turned into strings on
 * every read and parsed back on every write. Text members and the short-typed _N members pass
 * straight through. The wrapped object sits in the base class's Sdt slot and is reached through
 * the sdt property, which every accessor uses. checkSdt creates an empty object before
 * deserialization so the setters always have a target.
 */
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace Jalnora.NormeTra.conversion.gam20to306
{
  /// <summary>
  /// The serialized contract name is "Applications_Gam2" in namespace "Jalnora.NormeTra", not the
  /// class name, so renaming this class leaves the wire name unchanged while changing either
  /// attribute value changes it.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute(Name = "Applications_Gam2", Namespace = "Jalnora.NormeTra")]
  [GxUnWrappedJson()]
  public class SdtApplications_Gam2_RESTInterface : GxGenericCollectionItem<SdtApplications_Gam2>, System.Web.SessionState.IRequiresSessionState
  {
    public SdtApplications_Gam2_RESTInterface() : base()
    {
    }

    /// <summary>
    /// Hands psdt to the base class, which keeps it in Sdt; the sdt property reads it back from
    /// there for every accessor below.
    /// </summary>
    public SdtApplications_Gam2_RESTInterface(SdtApplications_Gam2 psdt) : base(psdt)
    {
    }

    #region Rest Properties
    /// <summary>
    /// Order values run 0 to 36 with no gaps and set member order in the output, so a new member
    /// needs its own unused Order value. Str with length 9 and 0 decimals gives a padded integer
    /// and LTrim removes the padding, so 42 reads as "42". The setter parses with "." as the
    /// decimal separator, and the int cast drops any fraction, so "12.7" is stored as 12.
    /// </summary>
    [DataMember(Name = "RepId", Order = 0)]
    public string gxTpr_Repid
    {
      get {
        return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Repid), 9, 0));
      }

      set {
        sdt.gxTpr_Repid = (int)NumberUtil.Val(value, ".");
      }

    }

    [DataMember(Name = "AppId", Order = 1)]
    public string gxTpr_Appid
    {
      get {
        return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Appid), 9, 0));
      }

      set {
        sdt.gxTpr_Appid = (int)NumberUtil.Val(value, ".");
      }

    }

    /// <summary>
    /// String members are handed through as-is, with no trimming or length check in this wrapper.
    /// </summary>
    [DataMember(Name = "AppGUID", Order = 2)]
    public string gxTpr_Appguid
    {
      get {
        return sdt.gxTpr_Appguid;
      }

      set {
        sdt.gxTpr_Appguid = value;
      }

    }

    [DataMember(Name = "AppTypeId", Order = 3)]
    public string gxTpr_Apptypeid
    {
      get {
        return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Apptypeid), 9, 0));
      }

      set {
        sdt.gxTpr_Apptypeid = (int)NumberUtil.Val(value, ".");
      }

    }

    [DataMember(Name = "AppName", Order = 4)]
    public string gxTpr_Appname
    {
      get {
        return sdt.gxTpr_Appname;
      }

      set {
        sdt.gxTpr_Appname = value;
      }

    }

    [DataMember(Name = "AppVer", Order = 5)]
    public string gxTpr_Appver
    {
      get {
        return sdt.gxTpr_Appver;
      }

      set {
        sdt.gxTpr_Appver = value;
      }

    }

    [DataMember(Name = "AppDsc", Order = 6)]
    public string gxTpr_Appdsc
    {
      get {
        return sdt.gxTpr_Appdsc;
      }

      set {
        sdt.gxTpr_Appdsc = value;
      }

    }

    [DataMember(Name = "AppCmpName", Order = 7)]
    public string gxTpr_Appcmpname
    {
      get {
        return sdt.gxTpr_Appcmpname;
      }

      set {
        sdt.gxTpr_Appcmpname = value;
      }

    }

    /// <summary>
    /// Handled the same way as RepId, with width 9 and no decimals.
    /// </summary>
    [DataMember(Name = "AppParAppId", Order = 8)]
    public string gxTpr_Appparappid
    {
      get {
        return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Appparappid), 9, 0));
      }

      set {
        sdt.gxTpr_Appparappid = (int)NumberUtil.Val(value, ".");
      }

    }

    /// <summary>
    /// TToC2 and CToT2 convert between the stored timestamp and its string form in both directions.
    /// The update date and both _Z dates use the same pair, so all four share one text format.
    /// </summary>
    [DataMember(Name = "AppCreDate", Order = 9)]
    public string gxTpr_Appcredate
    {
      get {
        return DateTimeUtil.TToC2(sdt.gxTpr_Appcredate);
      }

      set {
        sdt.gxTpr_Appcredate = DateTimeUtil.CToT2(value);
      }

    }

    [DataMember(Name = "AppCreUser", Order = 10)]
    public string gxTpr_Appcreuser
    {
      get {
        return sdt.gxTpr_Appcreuser;
      }

      set {
        sdt.gxTpr_Appcreuser = value;
      }

    }

    [DataMember(Name = "AppUpdDate", Order = 11)]
    public string gxTpr_Appupddate
    {
      get {
        return DateTimeUtil.TToC2(sdt.gxTpr_Appupddate);
      }

      set {
        sdt.gxTpr_Appupddate = DateTimeUtil.CToT2(value);
      }

    }

    [DataMember(Name = "AppUpdUser", Order = 12)]
    public string gxTpr_Appupduser
    {
      get {
        return sdt.gxTpr_Appupduser;
      }

      set {
        sdt.gxTpr_Appupduser = value;
      }

    }

    [DataMember(Name = "AppDscLocalized", Order = 13)]
    public string gxTpr_Appdsclocalized
    {
      get {
        return sdt.gxTpr_Appdsclocalized;
      }

      set {
        sdt.gxTpr_Appdsclocalized = value;
      }

    }

    [DataMember(Name = "Mode", Order = 14)]
    public string gxTpr_Mode
    {
      get {
        return sdt.gxTpr_Mode;
      }

      set {
        sdt.gxTpr_Mode = value;
      }

    }

    /// <summary>
    /// Unlike the ID members, this value is neither cast to int nor rounded to a whole number. Str
    /// with length 10 and 5 decimals keeps the fraction, so 1 reads as "1.00000". The setter stores
    /// the parsed value directly, so "0.25" is stored as 0.25.
    /// </summary>
    [DataMember(Name = "Initialized", Order = 15)]
    public string gxTpr_Initialized
    {
      get {
        return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Initialized, 10, 5));
      }

      set {
        sdt.gxTpr_Initialized = NumberUtil.Val(value, ".");
      }

    }

    /// <summary>
    /// The _Z members, Order 16 to 29, copy the plain members one for one, including their
    /// conversions. An integer _Z member is also truncated to int on write.
    /// </summary>
    [DataMember(Name = "RepId_Z", Order = 16)]
    public string gxTpr_Repid_z
    {
      get {
        return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Repid_z), 9, 0));
      }

      set {
        sdt.gxTpr_Repid_z = (int)NumberUtil.Val(value, ".");
      }

    }

    [DataMember(Name = "AppId_Z", Order = 17)]
    public string gxTpr_Appid_z
    {
      get {
        return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Appid_z), 9, 0));
      }

      set {
        sdt.gxTpr_Appid_z = (int)NumberUtil.Val(value, ".");
      }

    }

    [DataMember(Name = "AppGUID_Z", Order = 18)]
    public string gxTpr_Appguid_z
    {
      get {
        return sdt.gxTpr_Appguid_z;
      }

      set {
        sdt.gxTpr_Appguid_z = value;
      }

    }

    [DataMember(Name = "AppTypeId_Z", Order = 19)]
    public string gxTpr_Apptypeid_z
    {
      get {
        return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Apptypeid_z), 9, 0));
      }

      set {
        sdt.gxTpr_Apptypeid_z = (int)NumberUtil.Val(value, ".");
      }

    }

    [DataMember(Name = "AppName_Z", Order = 20)]
    public string gxTpr_Appname_z
    {
      get {
        return sdt.gxTpr_Appname_z;
      }

      set {
        sdt.gxTpr_Appname_z = value;
      }

    }

    [DataMember(Name = "AppVer_Z", Order = 21)]
    public string gxTpr_Appver_z
    {
      get {
        return sdt.gxTpr_Appver_z;
      }

      set {
        sdt.gxTpr_Appver_z = value;
      }

    }

    [DataMember(Name = "AppDsc_Z", Order = 22)]
    public string gxTpr_Appdsc_z
    {
      get {
        return sdt.gxTpr_Appdsc_z;
      }

      set {
        sdt.gxTpr_Appdsc_z = value;
      }

    }

    [DataMember(Name = "AppCmpName_Z", Order = 23)]
    public string gxTpr_Appcmpname_z
    {
      get {
        return sdt.gxTpr_Appcmpname_z;
      }

      set {
        sdt.gxTpr_Appcmpname_z = value;
      }

    }

    /// <summary>
    /// Same integer handling as AppParAppId, so a fractional input loses its fraction here as well.
    /// </summary>
    [DataMember(Name = "AppParAppId_Z", Order = 24)]
    public string gxTpr_Appparappid_z
    {
      get {
        return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Appparappid_z), 9, 0));
      }

      set {
        sdt.gxTpr_Appparappid_z = (int)NumberUtil.Val(value, ".");
      }

    }

    [DataMember(Name = "AppCreDate_Z", Order = 25)]
    public string gxTpr_Appcredate_z
    {
      get {
        return DateTimeUtil.TToC2(sdt.gxTpr_Appcredate_z);
      }

      set {
        sdt.gxTpr_Appcredate_z = DateTimeUtil.CToT2(value);
      }

    }

    [DataMember(Name = "AppCreUser_Z", Order = 26)]
    public string gxTpr_Appcreuser_z
    {
      get {
        return sdt.gxTpr_Appcreuser_z;
      }

      set {
        sdt.gxTpr_Appcreuser_z = value;
      }

    }

    [DataMember(Name = "AppUpdDate_Z", Order = 27)]
    public string gxTpr_Appupddate_z
    {
      get {
        return DateTimeUtil.TToC2(sdt.gxTpr_Appupddate_z);
      }

      set {
        sdt.gxTpr_Appupddate_z = DateTimeUtil.CToT2(value);
      }

    }

    [DataMember(Name = "AppUpdUser_Z", Order = 28)]
    public string gxTpr_Appupduser_z
    {
      get {
        return sdt.gxTpr_Appupduser_z;
      }

      set {
        sdt.gxTpr_Appupduser_z = value;
      }

    }

    [DataMember(Name = "AppDscLocalized_Z", Order = 29)]
    public string gxTpr_Appdsclocalized_z
    {
      get {
        return sdt.gxTpr_Appdsclocalized_z;
      }

      set {
        sdt.gxTpr_Appdsclocalized_z = value;
      }

    }

    /// <summary>
    /// The _N members, Order 30 to 36, are typed short, so they serialize as numbers rather than
    /// strings and are copied without conversion.
    /// </summary>
    [DataMember(Name = "AppDsc_N", Order = 30)]
    public short gxTpr_Appdsc_n
    {
      get {
        return sdt.gxTpr_Appdsc_n;
      }

      set {
        sdt.gxTpr_Appdsc_n = value;
      }

    }

    [DataMember(Name = "AppCmpName_N", Order = 31)]
    public short gxTpr_Appcmpname_n
    {
      get {
        return sdt.gxTpr_Appcmpname_n;
      }

      set {
        sdt.gxTpr_Appcmpname_n = value;
      }

    }

    [DataMember(Name = "AppParAppId_N", Order = 32)]
    public short gxTpr_Appparappid_n
    {
      get {
        return sdt.gxTpr_Appparappid_n;
      }

      set {
        sdt.gxTpr_Appparappid_n = value;
      }

    }

    [DataMember(Name = "AppCreDate_N", Order = 33)]
    public short gxTpr_Appcredate_n
    {
      get {
        return sdt.gxTpr_Appcredate_n;
      }

      set {
        sdt.gxTpr_Appcredate_n = value;
      }

    }

    [DataMember(Name = "AppCreUser_N", Order = 34)]
    public short gxTpr_Appcreuser_n
    {
      get {
        return sdt.gxTpr_Appcreuser_n;
      }

      set {
        sdt.gxTpr_Appcreuser_n = value;
      }

    }

    [DataMember(Name = "AppUpdDate_N", Order = 35)]
    public short gxTpr_Appupddate_n
    {
      get {
        return sdt.gxTpr_Appupddate_n;
      }

      set {
        sdt.gxTpr_Appupddate_n = value;
      }

    }

    [DataMember(Name = "AppUpdUser_N", Order = 36)]
    public short gxTpr_Appupduser_n
    {
      get {
        return sdt.gxTpr_Appupduser_n;
      }

      set {
        sdt.gxTpr_Appupduser_n = value;
      }

    }
    #endregion

    /// <summary>
    /// Casts the base class's Sdt to SdtApplications_Gam2 on every read. Each REST property goes
    /// through here, so if Sdt is null, every getter and setter above throws a
    /// NullReferenceException.
    /// </summary>
    public SdtApplications_Gam2 sdt
    {
      get {
        return (SdtApplications_Gam2)Sdt;
      }

      set {
        Sdt = value;
      }

    }

    /// <summary>
    /// Runs before any member setter during deserialization. DataContractSerializer does not call
    /// constructors, so without this step sdt would be null when the first setter runs. An object
    /// that is already present is left in place rather than replaced.
    /// </summary>
    [OnDeserializing]
    void checkSdt(StreamingContext ctx)
    {
      if (sdt == null)
      {
        sdt = new SdtApplications_Gam2() ;
      }
    }
  }
}
