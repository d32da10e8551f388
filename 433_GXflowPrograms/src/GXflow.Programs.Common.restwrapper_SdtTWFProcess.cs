/*
 * Exposes a workflow process record (SdtTWFProcess) as a data-contract object for REST
 * serialization. Each property reads from or writes to the wrapped record held by the base class,
 * and converts between the record's stored types and the text or nullable forms used on the wire.
 * During deserialization, checkSdt runs first so that the property setters always have a record to
 * write into. A lazily cached hash is serialized after all the data fields.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Encryption;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Application;


namespace GXflow.Programs
{
 /// <summary>
 /// The DataContract name and namespace set the element names clients see, so renaming them changes
 /// the serialized contract.
 /// </summary>
 [DataContract(Name=@"TWFProcess", Namespace="GXflow")]
 public class SdtTWFProcess_RESTInterface : GxGenericCollectionItem<SdtTWFProcess>, System.Web.SessionState.IRequiresSessionState
 {
  /// <summary>
  /// The parameterless constructor is for the serializer; checkSdt then supplies the wrapped
  /// record.
  /// </summary>
  public SdtTWFProcess_RESTInterface( ) : base()
  {	
  }

  /// <summary>
  /// Wraps an existing record, so property writes change that same instance.
  /// </summary>
  public SdtTWFProcess_RESTInterface( SdtTWFProcess psdt ) : base(psdt)
  {	
  }

  #region Properties

  [DataMember( Name="WFPrcId" , Order=0 )]
  [GxSeudo()] 
  public Nullable<int> gxTpr_Wfprcid 
  {
   get {
    return sdt.gxTpr_Wfprcid ;
   }

   set {
    // A missing or null id is stored as 0, so the getter then returns 0 and never null.
    sdt.gxTpr_Wfprcid = (int)(value.HasValue ? value.Value : 0);
   }

  }

  [DataMember( Name="WFPrcName" , Order=1 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcname 
  {
   get {
    // The stored text is right-trimmed on read, so trailing padding never reaches the client; the
    // setter stores the value as given.
    return StringUtil.RTrim( sdt.gxTpr_Wfprcname) ;
   }

   set {
    sdt.gxTpr_Wfprcname = (string)(value);
   }

  }

  [DataMember( Name="WFPrcDsc" , Order=2 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcdsc 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcdsc) ;
   }

   set {
    sdt.gxTpr_Wfprcdsc = (string)(value);
   }

  }

  [DataMember( Name="WFPrcCreated" , Order=3 )]
  [GxSeudo()] 
  public string gxTpr_Wfprccreated 
  {
   get {
    // Dates travel as text: TToC2 formats the stored timestamp on read and CToT2 parses the
    // incoming string back on write.
    return DateTimeUtil.TToC2( sdt.gxTpr_Wfprccreated) ;
   }

   set {
    sdt.gxTpr_Wfprccreated = DateTimeUtil.CToT2( value);
   }

  }

  [DataMember( Name="WFPrcUpdated" , Order=4 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcupdated 
  {
   get {
    return DateTimeUtil.TToC2( sdt.gxTpr_Wfprcupdated) ;
   }

   set {
    sdt.gxTpr_Wfprcupdated = DateTimeUtil.CToT2( value);
   }

  }

  [DataMember( Name="WFPrcAuthor" , Order=5 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcauthor 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcauthor) ;
   }

   set {
    sdt.gxTpr_Wfprcauthor = (string)(value);
   }

  }

  [DataMember( Name="WFPrcApp" , Order=6 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcapp 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcapp) ;
   }

   set {
    sdt.gxTpr_Wfprcapp = (string)(value);
   }

  }

  [DataMember( Name="WFPrcPrd" , Order=7 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcprd 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcprd) ;
   }

   set {
    sdt.gxTpr_Wfprcprd = (string)(value);
   }

  }

  [DataMember( Name="WFPrcTimUnt" , Order=8 )]
  [GxSeudo()] 
  public string gxTpr_Wfprctimunt 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprctimunt) ;
   }

   set {
    sdt.gxTpr_Wfprctimunt = (string)(value);
   }

  }

  [DataMember( Name="WFPrcFcy" , Order=9 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcfcy 
  {
   get {
    // The decimal is formatted to a width of 8 with one decimal place and then left-trimmed, so
    // 12.5 becomes "12.5". The setter parses with "." as the decimal separator.
    return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Wfprcfcy, 8, 1)) ;
   }

   set {
    sdt.gxTpr_Wfprcfcy = (decimal)(NumberUtil.Val( value, "."));
   }

  }

  [DataMember( Name="WFPrcEstDur" , Order=10 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcestdur 
  {
   get {
    // The value is formatted with no decimals in a width of 10. On write, the parsed number is
    // cast to long, which drops any fraction: "7.9" is stored as 7.
    return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wfprcestdur), 10, 0)) ;
   }

   set {
    sdt.gxTpr_Wfprcestdur = (long)(NumberUtil.Val( value, "."));
   }

  }

  [DataMember( Name="WFPrcEnb" , Order=11 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcenb 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcenb) ;
   }

   set {
    sdt.gxTpr_Wfprcenb = (string)(value);
   }

  }

  [DataMember( Name="WFPrcMain" , Order=12 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcmain 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcmain) ;
   }

   set {
    sdt.gxTpr_Wfprcmain = (string)(value);
   }

  }

  [DataMember( Name="WFPrcPathObj" , Order=13 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcpathobj 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcpathobj) ;
   }

   set {
    sdt.gxTpr_Wfprcpathobj = (string)(value);
   }

  }

  [DataMember( Name="WFPrcDead" , Order=14 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcdead 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcdead) ;
   }

   set {
    sdt.gxTpr_Wfprcdead = (string)(value);
   }

  }

  [DataMember( Name="WFPrcSbmCal" , Order=15 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcsbmcal 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcsbmcal) ;
   }

   set {
    sdt.gxTpr_Wfprcsbmcal = (string)(value);
   }

  }

  [DataMember( Name="WFPrcWrn" , Order=16 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcwrn 
  {
   get {
    // Uses the same 8-wide, one-decimal text conversion as WFPrcFcy.
    return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Wfprcwrn, 8, 1)) ;
   }

   set {
    sdt.gxTpr_Wfprcwrn = (decimal)(NumberUtil.Val( value, "."));
   }

  }

  [DataMember( Name="WFPrcDln" , Order=17 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcdln 
  {
   get {
    return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Wfprcdln, 8, 1)) ;
   }

   set {
    sdt.gxTpr_Wfprcdln = (decimal)(NumberUtil.Val( value, "."));
   }

  }

  [DataMember( Name="WFPrcIncPty" , Order=18 )]
  [GxSeudo()] 
  public Nullable<short> gxTpr_Wfprcincpty 
  {
   get {
    return sdt.gxTpr_Wfprcincpty ;
   }

   set {
    // As with the other nullable members, null becomes 0 when stored.
    sdt.gxTpr_Wfprcincpty = (short)(value.HasValue ? value.Value : 0);
   }

  }

  [DataMember( Name="WFPrcNotDln" , Order=19 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcnotdln 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcnotdln) ;
   }

   set {
    sdt.gxTpr_Wfprcnotdln = (string)(value);
   }

  }

  [DataMember( Name="WFPrcNotOwn" , Order=20 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcnotown 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcnotown) ;
   }

   set {
    sdt.gxTpr_Wfprcnotown = (string)(value);
   }

  }

  [DataMember( Name="WFPrcUID" , Order=21 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcuid 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcuid) ;
   }

   set {
    sdt.gxTpr_Wfprcuid = (string)(value);
   }

  }

  [DataMember( Name="WFCalId" , Order=22 )]
  [GxSeudo()] 
  public Nullable<short> gxTpr_Wfcalid 
  {
   get {
    return sdt.gxTpr_Wfcalid ;
   }

   set {
    sdt.gxTpr_Wfcalid = (short)(value.HasValue ? value.Value : 0);
   }

  }

  [DataMember( Name="WFCalDsc" , Order=23 )]
  [GxSeudo()] 
  public string gxTpr_Wfcaldsc 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfcaldsc) ;
   }

   set {
    sdt.gxTpr_Wfcaldsc = (string)(value);
   }

  }

  [DataMember( Name="WFPrcAbortApp" , Order=24 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcabortapp 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcabortapp) ;
   }

   set {
    sdt.gxTpr_Wfprcabortapp = (string)(value);
   }

  }

  [DataMember( Name="WFPrcVerId" , Order=25 )]
  [GxSeudo()] 
  public Nullable<int> gxTpr_Wfprcverid 
  {
   get {
    return sdt.gxTpr_Wfprcverid ;
   }

   set {
    sdt.gxTpr_Wfprcverid = (int)(value.HasValue ? value.Value : 0);
   }

  }

  /// <summary>
  /// Unlike the other string members, this one has no GxSeudo attribute and no trimming, so the
  /// stored XML text is returned unchanged.
  /// </summary>
  [DataMember( Name="WFPrcXML" , Order=26 )]
  public string gxTpr_Wfprcxml 
  {
   get {
    return sdt.gxTpr_Wfprcxml ;
   }

   set {
    sdt.gxTpr_Wfprcxml = (string)(value);
   }

  }

  [DataMember( Name="WFPrcPrjName" , Order=27 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcprjname 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcprjname) ;
   }

   set {
    sdt.gxTpr_Wfprcprjname = (string)(value);
   }

  }

  [DataMember( Name="WFPrcType" , Order=28 )]
  [GxSeudo()] 
  public string gxTpr_Wfprctype 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprctype) ;
   }

   set {
    sdt.gxTpr_Wfprctype = (string)(value);
   }

  }

  [DataMember( Name="WFPrcAdHoc" , Order=29 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcadhoc 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcadhoc) ;
   }

   set {
    sdt.gxTpr_Wfprcadhoc = (string)(value);
   }

  }

  [DataMember( Name="WFPrcPriv" , Order=30 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcpriv 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcpriv) ;
   }

   set {
    sdt.gxTpr_Wfprcpriv = (string)(value);
   }

  }

  [DataMember( Name="WFPrcPreCalcUsers" , Order=31 )]
  [GxSeudo()] 
  public string gxTpr_Wfprcprecalcusers 
  {
   get {
    return StringUtil.RTrim( sdt.gxTpr_Wfprcprecalcusers) ;
   }

   set {
    sdt.gxTpr_Wfprcprecalcusers = (string)(value);
   }

  }

  [DataMember( Name="WFPrcActInst" , Order=32 )]
  [GxSeudo()] 
  public Nullable<short> gxTpr_Wfprcactinst 
  {
   get {
    return sdt.gxTpr_Wfprcactinst ;
   }

   set {
    sdt.gxTpr_Wfprcactinst = (short)(value.HasValue ? value.Value : 0);
   }

  }

  #endregion

  /// <summary>
  /// Typed view of the base class's Sdt. Every property above goes through it, so it must be
  /// non-null before any getter or setter runs.
  /// </summary>
  public SdtTWFProcess sdt
  {
   get { 
    return (SdtTWFProcess)Sdt;
   }

   set { 
    Sdt = value;
   }

  }

  /// <summary>
  /// Runs before the serializer assigns any member. Without it, a wrapper built by the
  /// parameterless constructor would hit a null record in the first setter.
  /// </summary>
  [OnDeserializing]
  void checkSdt( StreamingContext ctx )
  {
   if ( sdt == null )
   {
    sdt = new SdtTWFProcess() ;
   }
  }

   #region GetHash Methods
   /// <summary>
   /// Caches the hash so getHash runs at most once per wrapper, until a value is assigned through
   /// the setter.
   /// </summary>
   private string md5Hash;

   /// <summary>
   /// Order 82 places the hash after every data member in the serialized output.
   /// </summary>
   [DataMember(Name = "gx_md5_hash", Order = 82)]
   public string Hash
   {
       get
       {
           // Computes the hash only when nothing is cached. A hash assigned through the setter is
           // kept and returned as is.
           if (StringUtil.StrCmp(md5Hash, null) == 0)
           {
               md5Hash = (this).getHash();
           }
           return md5Hash;
       }

       set
       {
           // Deserialization can set the hash from the incoming payload. The getter then returns
           // that value without recomputing it.
           md5Hash = value;
       }
   }
   #endregion
 }
}
