/*
 * Exposes a DFElem record as a data contract in the GXflow namespace, so it can be sent and
 * received through the REST layer as a flat set of named members. Every member reads and writes a
 * wrapped SdtDFElem reached through the sdt property, which in turn is the base collection item's
 * Sdt. Reads trim trailing spaces from most string members, and writes of nullable integers turn
 * null into 0. Because data contract deserialization does not run constructors, checkSdt supplies
 * an empty SdtDFElem before any member setter runs. Hash is computed on first read and then kept
 * in md5Hash.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.SqlTypes;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using GeneXus.Encryption;
using System.Web.SessionState;
namespace GXflow.Programs
{   
   /// <summary>
   /// The contract name DFElem and the Order values 0 to 44 fix the member names and their order on
   /// the wire; the hash member uses Order 123 so it always comes after them.
   /// </summary>
   [DataContract(Name="DFElem", Namespace="GXflow")]

public class SdtDFElem_RESTInterface : GxGenericCollectionItem<SdtDFElem>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the wrapper with whatever the parameterless base constructor provides; the member
      /// setters rely on sdt being set by the time they run.
      /// </summary>
      public SdtDFElem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Hands psdt to the base constructor, after which every member below reads and writes
      /// through sdt.
      /// </summary>
      public SdtDFElem_RESTInterface( SdtDFElem psdt ) : base(psdt)
      {
      }

              /// <summary>
              /// Integer members are exposed as Nullable&lt;int&gt; so a client may send null. The
              /// getter converts the stored int implicitly, so reading never yields null.
              /// </summary>
              [DataMember(Name="DFElemId" , Order=0 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfelemid
      {
         get {
            return sdt.gxTpr_Dfelemid ;
         }

         set {
            // A null from the client is stored as 0, so sending null and sending 0 cannot be told
            // apart afterwards; for example, DFElemId null reads back as 0.
            sdt.gxTpr_Dfelemid = value.HasValue ? value.Value : 0;
         }
      }

[DataMember(Name="DFElemVer" , Order=1 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfelemver
      {
         get {
            return sdt.gxTpr_Dfelemver ;
         }

         set {
            sdt.gxTpr_Dfelemver = value.HasValue ? value.Value : 0;
         }
      }

/// <summary>
/// Guid is not nullable here, so a value is passed straight through with no null mapping.
/// </summary>
[DataMember(Name="DFElemGuid" , Order=2 )]
[GxSeudo()]
      public Guid gxTpr_Dfelemguid
      {
         get {
            return sdt.gxTpr_Dfelemguid ;
         }

         set {
            sdt.gxTpr_Dfelemguid = value;
         }
      }

[DataMember(Name="DFElemName" , Order=3 )]
[GxSeudo()]
      public string gxTpr_Dfelemname
      {
         get {
            // RTrim is applied only on read; the setter stores the value as given. For example,
            // setting "Name  " keeps the spaces in sdt, but this getter returns "Name".
            return StringUtil.RTrim( sdt.gxTpr_Dfelemname) ;
         }

         set {
            sdt.gxTpr_Dfelemname = value ;
         }
      }

[DataMember(Name="DFElemDsc" , Order=4 )]
[GxSeudo()]
      public string gxTpr_Dfelemdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dfelemdsc) ;
         }

         set {
            sdt.gxTpr_Dfelemdsc = value ;
         }
      }

[DataMember(Name="DFElemClsName" , Order=5 )]
[GxSeudo()]
      public string gxTpr_Dfelemclsname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dfelemclsname) ;
         }

         set {
            sdt.gxTpr_Dfelemclsname = value ;
         }
      }

[DataMember(Name="DFDomId" , Order=6 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfdomid
      {
         get {
            return sdt.gxTpr_Dfdomid ;
         }

         set {
            // Null becomes 0 here too, so a missing domain id cannot be told apart from domain id
            // 0.
            sdt.gxTpr_Dfdomid = value.HasValue ? value.Value : 0;
         }
      }

[DataMember(Name="DFDomDsp" , Order=7 )]
[GxSeudo()]
      public string gxTpr_Dfdomdsp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dfdomdsp) ;
         }

         set {
            sdt.gxTpr_Dfdomdsp = value ;
         }
      }

[DataMember(Name="DFElemType" , Order=8 )]
[GxSeudo()]
      public string gxTpr_Dfelemtype
      {
         get {
            // Like the other trimmed strings, the type text comes back without trailing blanks, so
            // comparisons against it should not expect padding.
            return StringUtil.RTrim( sdt.gxTpr_Dfelemtype) ;
         }

         set {
            sdt.gxTpr_Dfelemtype = value ;
         }
      }

[DataMember(Name="DFElemDsp" , Order=9 )]
[GxSeudo()]
      public string gxTpr_Dfelemdsp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dfelemdsp) ;
         }

         set {
            sdt.gxTpr_Dfelemdsp = value ;
         }
      }

[DataMember(Name="DFElemLen" , Order=10 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfelemlen
      {
         get {
            return sdt.gxTpr_Dfelemlen ;
         }

         set {
            // Same null-to-0 rule as the other integer members: length, width, decimal count, row
            // count and column count all read back 0 after a null write.
            sdt.gxTpr_Dfelemlen = value.HasValue ? value.Value : 0;
         }
      }

[DataMember(Name="DFElemWth" , Order=11 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfelemwth
      {
         get {
            return sdt.gxTpr_Dfelemwth ;
         }

         set {
            sdt.gxTpr_Dfelemwth = value.HasValue ? value.Value : 0;
         }
      }

[DataMember(Name="DFElemCntDec" , Order=12 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfelemcntdec
      {
         get {
            return sdt.gxTpr_Dfelemcntdec ;
         }

         set {
            sdt.gxTpr_Dfelemcntdec = value.HasValue ? value.Value : 0;
         }
      }

[DataMember(Name="DFElemCntRows" , Order=13 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfelemcntrows
      {
         get {
            return sdt.gxTpr_Dfelemcntrows ;
         }

         set {
            sdt.gxTpr_Dfelemcntrows = value.HasValue ? value.Value : 0;
         }
      }

[DataMember(Name="DFElemCntCols" , Order=14 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfelemcntcols
      {
         get {
            return sdt.gxTpr_Dfelemcntcols ;
         }

         set {
            sdt.gxTpr_Dfelemcntcols = value.HasValue ? value.Value : 0;
         }
      }

[DataMember(Name="DFElemDftVal" , Order=15 )]
[GxSeudo()]
      public string gxTpr_Dfelemdftval
      {
         get {
            // The default value is trimmed on read, so a default made only of trailing spaces
            // comes back as an empty string.
            return StringUtil.RTrim( sdt.gxTpr_Dfelemdftval) ;
         }

         set {
            sdt.gxTpr_Dfelemdftval = value ;
         }
      }

[DataMember(Name="DFElemHasPmpt" , Order=16 )]
[GxSeudo()]
      public bool gxTpr_Dfelemhaspmpt
      {
         get {
            // Boolean members are plain bool, so they map straight across with no null handling.
            return sdt.gxTpr_Dfelemhaspmpt ;
         }

         set {
            sdt.gxTpr_Dfelemhaspmpt = value;
         }
      }

[DataMember(Name="DFElemDateSel" , Order=17 )]
[GxSeudo()]
      public bool gxTpr_Dfelemdatesel
      {
         get {
            return sdt.gxTpr_Dfelemdatesel ;
         }

         set {
            sdt.gxTpr_Dfelemdatesel = value;
         }
      }

[DataMember(Name="DFElemShwNbr" , Order=18 )]
[GxSeudo()]
      public bool gxTpr_Dfelemshwnbr
      {
         get {
            return sdt.gxTpr_Dfelemshwnbr ;
         }

         set {
            sdt.gxTpr_Dfelemshwnbr = value;
         }
      }

[DataMember(Name="DFElemShwNbrLbl" , Order=19 )]
[GxSeudo()]
      public string gxTpr_Dfelemshwnbrlbl
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dfelemshwnbrlbl) ;
         }

         set {
            sdt.gxTpr_Dfelemshwnbrlbl = value ;
         }
      }

[DataMember(Name="DFElemBtnPos" , Order=20 )]
[GxSeudo()]
      public string gxTpr_Dfelembtnpos
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dfelembtnpos) ;
         }

         set {
            sdt.gxTpr_Dfelembtnpos = value ;
         }
      }

[DataMember(Name="DFElemLoadPrgName" , Order=21 )]
[GxSeudo()]
      public string gxTpr_Dfelemloadprgname
      {
         get {
            // Unlike most string members, this getter returns the stored text without RTrim, so
            // any trailing spaces reach the client unchanged.
            return sdt.gxTpr_Dfelemloadprgname ;
         }

         set {
            sdt.gxTpr_Dfelemloadprgname = value;
         }
      }

[DataMember(Name="DFElemDscPrgName" , Order=22 )]
[GxSeudo()]
      public string gxTpr_Dfelemdscprgname
      {
         get {
            // Also returned untrimmed, in the same way as DFElemLoadPrgName.
            return sdt.gxTpr_Dfelemdscprgname ;
         }

         set {
            sdt.gxTpr_Dfelemdscprgname = value;
         }
      }

[DataMember(Name="DFElemMinCntCharSugg" , Order=23 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfelemmincntcharsugg
      {
         get {
            return sdt.gxTpr_Dfelemmincntcharsugg ;
         }

         set {
            // A null minimum character count for suggestions is stored as 0.
            sdt.gxTpr_Dfelemmincntcharsugg = value.HasValue ? value.Value : 0;
         }
      }

[DataMember(Name="DFElemForceSuggSel" , Order=24 )]
[GxSeudo()]
      public bool gxTpr_Dfelemforcesuggsel
      {
         get {
            return sdt.gxTpr_Dfelemforcesuggsel ;
         }

         set {
            sdt.gxTpr_Dfelemforcesuggsel = value;
         }
      }

[DataMember(Name="DFElemMaxSuggRes" , Order=25 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfelemmaxsuggres
      {
         get {
            return sdt.gxTpr_Dfelemmaxsuggres ;
         }

         set {
            // A null maximum suggestion count is stored as 0, following the same mapping as every
            // Nullable<int> member.
            sdt.gxTpr_Dfelemmaxsuggres = value.HasValue ? value.Value : 0;
         }
      }

[DataMember(Name="DFElemIsOrd" , Order=26 )]
[GxSeudo()]
      public bool gxTpr_Dfelemisord
      {
         get {
            return sdt.gxTpr_Dfelemisord ;
         }

         set {
            sdt.gxTpr_Dfelemisord = value;
         }
      }

[DataMember(Name="DFElemUseBtns" , Order=27 )]
[GxSeudo()]
      public bool gxTpr_Dfelemusebtns
      {
         get {
            return sdt.gxTpr_Dfelemusebtns ;
         }

         set {
            sdt.gxTpr_Dfelemusebtns = value;
         }
      }

[DataMember(Name="DFElemAllowIns" , Order=28 )]
[GxSeudo()]
      public bool gxTpr_Dfelemallowins
      {
         get {
            return sdt.gxTpr_Dfelemallowins ;
         }

         set {
            sdt.gxTpr_Dfelemallowins = value;
         }
      }

[DataMember(Name="DFElemAllowUpd" , Order=29 )]
[GxSeudo()]
      public bool gxTpr_Dfelemallowupd
      {
         get {
            return sdt.gxTpr_Dfelemallowupd ;
         }

         set {
            sdt.gxTpr_Dfelemallowupd = value;
         }
      }

[DataMember(Name="DFElemAllowDlt" , Order=30 )]
[GxSeudo()]
      public bool gxTpr_Dfelemallowdlt
      {
         get {
            return sdt.gxTpr_Dfelemallowdlt ;
         }

         set {
            sdt.gxTpr_Dfelemallowdlt = value;
         }
      }

[DataMember(Name="DFElemRegexVal" , Order=31 )]
[GxSeudo()]
      public string gxTpr_Dfelemregexval
      {
         get {
            // The regular expression is returned right-trimmed, so trailing spaces that were part
            // of the pattern are not visible to the client.
            return StringUtil.RTrim( sdt.gxTpr_Dfelemregexval) ;
         }

         set {
            sdt.gxTpr_Dfelemregexval = value ;
         }
      }

[DataMember(Name="DFElemFileType" , Order=32 )]
[GxSeudo()]
      public string gxTpr_Dfelemfiletype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dfelemfiletype) ;
         }

         set {
            sdt.gxTpr_Dfelemfiletype = value ;
         }
      }

[DataMember(Name="DFElemIsFlt" , Order=33 )]
[GxSeudo()]
      public string gxTpr_Dfelemisflt
      {
         get {
            // Although its name reads like a flag, this member is a string and follows the string
            // rule: it is trimmed on read and stored as given.
            return StringUtil.RTrim( sdt.gxTpr_Dfelemisflt) ;
         }

         set {
            sdt.gxTpr_Dfelemisflt = value ;
         }
      }

[DataMember(Name="DFElemCmpWth" , Order=34 )]
[GxSeudo()]
      public string gxTpr_Dfelemcmpwth
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dfelemcmpwth) ;
         }

         set {
            sdt.gxTpr_Dfelemcmpwth = value ;
         }
      }

[DataMember(Name="DFElemLblWth" , Order=35 )]
[GxSeudo()]
      public string gxTpr_Dfelemlblwth
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dfelemlblwth) ;
         }

         set {
            sdt.gxTpr_Dfelemlblwth = value ;
         }
      }

[DataMember(Name="DFElemIsVis" , Order=36 )]
[GxSeudo()]
      public bool gxTpr_Dfelemisvis
      {
         get {
            return sdt.gxTpr_Dfelemisvis ;
         }

         set {
            sdt.gxTpr_Dfelemisvis = value;
         }
      }

[DataMember(Name="DFElemIsVisPrt" , Order=37 )]
[GxSeudo()]
      public bool gxTpr_Dfelemisvisprt
      {
         get {
            return sdt.gxTpr_Dfelemisvisprt ;
         }

         set {
            sdt.gxTpr_Dfelemisvisprt = value;
         }
      }

[DataMember(Name="DFElemPrtName" , Order=38 )]
[GxSeudo()]
      public string gxTpr_Dfelemprtname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dfelemprtname) ;
         }

         set {
            sdt.gxTpr_Dfelemprtname = value ;
         }
      }

[DataMember(Name="DFElemPrtAddRows" , Order=39 )]
[GxSeudo()]
      public bool gxTpr_Dfelemprtaddrows
      {
         get {
            return sdt.gxTpr_Dfelemprtaddrows ;
         }

         set {
            sdt.gxTpr_Dfelemprtaddrows = value;
         }
      }

[DataMember(Name="DFElemPrtNumRowSkip" , Order=40 )]
[GxSeudo()]
      public Nullable<int> gxTpr_Dfelemprtnumrowskip
      {
         get {
            return sdt.gxTpr_Dfelemprtnumrowskip ;
         }

         set {
            // A null rows-to-skip value is stored as 0.
            sdt.gxTpr_Dfelemprtnumrowskip = value.HasValue ? value.Value : 0;
         }
      }

[DataMember(Name="DFElemIsColap" , Order=41 )]
[GxSeudo()]
      public bool gxTpr_Dfelemiscolap
      {
         get {
            return sdt.gxTpr_Dfelemiscolap ;
         }

         set {
            sdt.gxTpr_Dfelemiscolap = value;
         }
      }

[DataMember(Name="DFElemMetadata" , Order=42 )]
[GxSeudo()]
      public string gxTpr_Dfelemmetadata
      {
         get {
            // Metadata is passed through untrimmed in both directions, like the two program-name
            // members.
            return sdt.gxTpr_Dfelemmetadata ;
         }

         set {
            sdt.gxTpr_Dfelemmetadata = value;
         }
      }

[DataMember(Name="DFElemIsGrp" , Order=43 )]
[GxSeudo()]
      public bool gxTpr_Dfelemisgrp
      {
         get {
            return sdt.gxTpr_Dfelemisgrp ;
         }

         set {
            sdt.gxTpr_Dfelemisgrp = value;
         }
      }

[DataMember(Name="DFElemIsGrid" , Order=44 )]
[GxSeudo()]
      public bool gxTpr_Dfelemisgrid
      {
         get {
            return sdt.gxTpr_Dfelemisgrid ;
         }

         set {
            sdt.gxTpr_Dfelemisgrid = value;
         }
      }

      #region Wrapper methods

      /// <summary>
      /// Typed view of the base Sdt. The getter casts, so if Sdt holds an object that is not an
      /// SdtDFElem, reading it throws InvalidCastException. The setter writes directly to Sdt.
      /// </summary>
      public SdtDFElem sdt
      {
         get { 
            return (SdtDFElem)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// The OnDeserializing attribute makes this run before any member is assigned during
      /// deserialization. Without it, the first setter would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Keeps an existing instance and only creates a fresh SdtDFElem when none is present.
         if ( sdt == null )
         {
            sdt = new SdtDFElem() ;
         }
      }

      #endregion
          
      #region Extended API

      /// <summary>
      /// Exposed on the wire as gx_md5_hash. When a payload carries this member, the setter runs,
      /// and the received text replaces any cached value.
      /// </summary>
      [DataMember(Name = "gx_md5_hash", Order = 123)]
      public string Hash
      {
         get {
            // Computes the hash only while md5Hash still compares equal to null through
            // StringUtil.StrCmp; later reads return the cached string. The member setters above do
            // not touch md5Hash, so a hash that has already been read stays the same even after
            // other members change.
            if (StringUtil.StrCmp(md5Hash, null) == 0)
            {
               md5Hash = (string)getHash();
            }
            return md5Hash ;
         }

         set {
            md5Hash = value ;
         }
      }

      #endregion

      #region Trusted API
      /// <summary>
      /// Holds the hash cache. It stays null until Hash is first read or assigned.
      /// </summary>
      private string md5Hash ;
      #endregion
   }
}
