/*
 * Replaces this object's state with the values read from an XML string. FromXml deserializes a
 * fresh SdtDFElem4BC with XmlSerializer under the "GXflow" namespace, then copies that instance's
 * values onto this one in four groups: the main properties, then Mode and Initialized, then the _Z
 * set, then the _N set. Whitespace-only or empty input leaves every value as it was. Because the
 * values are copied rather than the object being swapped, a caller that holds a reference to this
 * instance sees the loaded data through that same reference.
 */
namespace GXflow.Programs {
   public partial class SdtDFElem4BC : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base serializer hook. s must not be null, because Trim is called on it
      /// directly. Apart from the early return, the method never merges: every copied member takes
      /// the XML's value, whatever this object held before.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         // Trimming first means a string such as "   " counts as empty, so padding alone never
         // reaches the serializer, which would otherwise fail on it.
         if (s.Trim().Length == 0)
            return ; 
         SdtDFElem4BC deserialized;
         // The serializer is built for the runtime type with "GXflow" as its default namespace.
         // The root element of s must therefore match that type in that namespace, or Deserialize
         // throws InvalidOperationException.
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         
         // Deserializing into a separate instance first means that malformed or mismatched XML
         // throws here, before any member of this object is touched. A failed call leaves the
         // current state whole rather than half-overwritten. The cast cannot fail for a subclass,
         // because the serializer was built from this.GetType().
         deserialized = (SdtDFElem4BC) ser.Deserialize(sr);
         sr.Close();
         // obj is only an alias for this, so each assignment below writes straight into the
         // current instance through its gxTpr_ members.
         SdtDFElem4BC obj = this;
         // First group: the main properties, in a fixed order that the _Z group below repeats
         // exactly, 45 in all from Dfelemid to Dfelemisgrid.
         obj.gxTpr_Dfelemid = deserialized.gxTpr_Dfelemid ;
         obj.gxTpr_Dfelemver = deserialized.gxTpr_Dfelemver ;
         obj.gxTpr_Dfelemguid = deserialized.gxTpr_Dfelemguid ;
         obj.gxTpr_Dfelemname = deserialized.gxTpr_Dfelemname ;
         obj.gxTpr_Dfelemdsc = deserialized.gxTpr_Dfelemdsc ;
         obj.gxTpr_Dfelemclsname = deserialized.gxTpr_Dfelemclsname ;
         obj.gxTpr_Dfdomid = deserialized.gxTpr_Dfdomid ;
         obj.gxTpr_Dfdomdsp = deserialized.gxTpr_Dfdomdsp ;
         obj.gxTpr_Dfelemtype = deserialized.gxTpr_Dfelemtype ;
         obj.gxTpr_Dfelemdsp = deserialized.gxTpr_Dfelemdsp ;
         obj.gxTpr_Dfelemlen = deserialized.gxTpr_Dfelemlen ;
         obj.gxTpr_Dfelemwth = deserialized.gxTpr_Dfelemwth ;
         obj.gxTpr_Dfelemcntdec = deserialized.gxTpr_Dfelemcntdec ;
         obj.gxTpr_Dfelemcntrows = deserialized.gxTpr_Dfelemcntrows ;
         obj.gxTpr_Dfelemcntcols = deserialized.gxTpr_Dfelemcntcols ;
         obj.gxTpr_Dfelemdftval = deserialized.gxTpr_Dfelemdftval ;
         obj.gxTpr_Dfelemhaspmpt = deserialized.gxTpr_Dfelemhaspmpt ;
         obj.gxTpr_Dfelemdatesel = deserialized.gxTpr_Dfelemdatesel ;
         obj.gxTpr_Dfelemshwnbr = deserialized.gxTpr_Dfelemshwnbr ;
         obj.gxTpr_Dfelemshwnbrlbl = deserialized.gxTpr_Dfelemshwnbrlbl ;
         obj.gxTpr_Dfelemloadprgname = deserialized.gxTpr_Dfelemloadprgname ;
         obj.gxTpr_Dfelemdscprgname = deserialized.gxTpr_Dfelemdscprgname ;
         obj.gxTpr_Dfelemmincntcharsugg = deserialized.gxTpr_Dfelemmincntcharsugg ;
         obj.gxTpr_Dfelemforcesuggsel = deserialized.gxTpr_Dfelemforcesuggsel ;
         obj.gxTpr_Dfelemmaxsuggres = deserialized.gxTpr_Dfelemmaxsuggres ;
         obj.gxTpr_Dfelemisord = deserialized.gxTpr_Dfelemisord ;
         obj.gxTpr_Dfelemusebtns = deserialized.gxTpr_Dfelemusebtns ;
         obj.gxTpr_Dfelemallowins = deserialized.gxTpr_Dfelemallowins ;
         obj.gxTpr_Dfelemallowupd = deserialized.gxTpr_Dfelemallowupd ;
         obj.gxTpr_Dfelemallowdlt = deserialized.gxTpr_Dfelemallowdlt ;
         obj.gxTpr_Dfelemregexval = deserialized.gxTpr_Dfelemregexval ;
         obj.gxTpr_Dfelemfiletype = deserialized.gxTpr_Dfelemfiletype ;
         obj.gxTpr_Dfelemisflt = deserialized.gxTpr_Dfelemisflt ;
         obj.gxTpr_Dfelemlblwth = deserialized.gxTpr_Dfelemlblwth ;
         obj.gxTpr_Dfelemcmpwth = deserialized.gxTpr_Dfelemcmpwth ;
         obj.gxTpr_Dfelemisvis = deserialized.gxTpr_Dfelemisvis ;
         obj.gxTpr_Dfelemisvisprt = deserialized.gxTpr_Dfelemisvisprt ;
         obj.gxTpr_Dfelemprtaddrows = deserialized.gxTpr_Dfelemprtaddrows ;
         obj.gxTpr_Dfelemprtnumrowskip = deserialized.gxTpr_Dfelemprtnumrowskip ;
         obj.gxTpr_Dfelemprtname = deserialized.gxTpr_Dfelemprtname ;
         obj.gxTpr_Dfelemiscolap = deserialized.gxTpr_Dfelemiscolap ;
         obj.gxTpr_Dfelembtnpos = deserialized.gxTpr_Dfelembtnpos ;
         obj.gxTpr_Dfelemmetadata = deserialized.gxTpr_Dfelemmetadata ;
         obj.gxTpr_Dfelemisgrp = deserialized.gxTpr_Dfelemisgrp ;
         obj.gxTpr_Dfelemisgrid = deserialized.gxTpr_Dfelemisgrid ;
         // Mode and Initialized come from the XML as well, so after the call the object reports
         // whatever status the serialized copy carried, not the status it had before loading.
         obj.gxTpr_Mode = deserialized.gxTpr_Mode ;
         obj.gxTpr_Initialized = deserialized.gxTpr_Initialized ;
         // The _Z group has one counterpart for every property of the first group, in the same
         // order. A property added to the first group needs its _Z line here too, or its _Z value
         // keeps its old content after a load.
         obj.gxTpr_Dfelemid_Z = deserialized.gxTpr_Dfelemid_Z ;
         obj.gxTpr_Dfelemver_Z = deserialized.gxTpr_Dfelemver_Z ;
         obj.gxTpr_Dfelemguid_Z = deserialized.gxTpr_Dfelemguid_Z ;
         obj.gxTpr_Dfelemname_Z = deserialized.gxTpr_Dfelemname_Z ;
         obj.gxTpr_Dfelemdsc_Z = deserialized.gxTpr_Dfelemdsc_Z ;
         obj.gxTpr_Dfelemclsname_Z = deserialized.gxTpr_Dfelemclsname_Z ;
         obj.gxTpr_Dfdomid_Z = deserialized.gxTpr_Dfdomid_Z ;
         obj.gxTpr_Dfdomdsp_Z = deserialized.gxTpr_Dfdomdsp_Z ;
         obj.gxTpr_Dfelemtype_Z = deserialized.gxTpr_Dfelemtype_Z ;
         obj.gxTpr_Dfelemdsp_Z = deserialized.gxTpr_Dfelemdsp_Z ;
         obj.gxTpr_Dfelemlen_Z = deserialized.gxTpr_Dfelemlen_Z ;
         obj.gxTpr_Dfelemwth_Z = deserialized.gxTpr_Dfelemwth_Z ;
         obj.gxTpr_Dfelemcntdec_Z = deserialized.gxTpr_Dfelemcntdec_Z ;
         obj.gxTpr_Dfelemcntrows_Z = deserialized.gxTpr_Dfelemcntrows_Z ;
         obj.gxTpr_Dfelemcntcols_Z = deserialized.gxTpr_Dfelemcntcols_Z ;
         obj.gxTpr_Dfelemdftval_Z = deserialized.gxTpr_Dfelemdftval_Z ;
         obj.gxTpr_Dfelemhaspmpt_Z = deserialized.gxTpr_Dfelemhaspmpt_Z ;
         obj.gxTpr_Dfelemdatesel_Z = deserialized.gxTpr_Dfelemdatesel_Z ;
         obj.gxTpr_Dfelemshwnbr_Z = deserialized.gxTpr_Dfelemshwnbr_Z ;
         obj.gxTpr_Dfelemshwnbrlbl_Z = deserialized.gxTpr_Dfelemshwnbrlbl_Z ;
         obj.gxTpr_Dfelemloadprgname_Z = deserialized.gxTpr_Dfelemloadprgname_Z ;
         obj.gxTpr_Dfelemdscprgname_Z = deserialized.gxTpr_Dfelemdscprgname_Z ;
         obj.gxTpr_Dfelemmincntcharsugg_Z = deserialized.gxTpr_Dfelemmincntcharsugg_Z ;
         obj.gxTpr_Dfelemforcesuggsel_Z = deserialized.gxTpr_Dfelemforcesuggsel_Z ;
         obj.gxTpr_Dfelemmaxsuggres_Z = deserialized.gxTpr_Dfelemmaxsuggres_Z ;
         obj.gxTpr_Dfelemisord_Z = deserialized.gxTpr_Dfelemisord_Z ;
         obj.gxTpr_Dfelemusebtns_Z = deserialized.gxTpr_Dfelemusebtns_Z ;
         obj.gxTpr_Dfelemallowins_Z = deserialized.gxTpr_Dfelemallowins_Z ;
         obj.gxTpr_Dfelemallowupd_Z = deserialized.gxTpr_Dfelemallowupd_Z ;
         obj.gxTpr_Dfelemallowdlt_Z = deserialized.gxTpr_Dfelemallowdlt_Z ;
         obj.gxTpr_Dfelemregexval_Z = deserialized.gxTpr_Dfelemregexval_Z ;
         obj.gxTpr_Dfelemfiletype_Z = deserialized.gxTpr_Dfelemfiletype_Z ;
         obj.gxTpr_Dfelemisflt_Z = deserialized.gxTpr_Dfelemisflt_Z ;
         obj.gxTpr_Dfelemlblwth_Z = deserialized.gxTpr_Dfelemlblwth_Z ;
         obj.gxTpr_Dfelemcmpwth_Z = deserialized.gxTpr_Dfelemcmpwth_Z ;
         obj.gxTpr_Dfelemisvis_Z = deserialized.gxTpr_Dfelemisvis_Z ;
         obj.gxTpr_Dfelemisvisprt_Z = deserialized.gxTpr_Dfelemisvisprt_Z ;
         obj.gxTpr_Dfelemprtaddrows_Z = deserialized.gxTpr_Dfelemprtaddrows_Z ;
         obj.gxTpr_Dfelemprtnumrowskip_Z = deserialized.gxTpr_Dfelemprtnumrowskip_Z ;
         obj.gxTpr_Dfelemprtname_Z = deserialized.gxTpr_Dfelemprtname_Z ;
         obj.gxTpr_Dfelemiscolap_Z = deserialized.gxTpr_Dfelemiscolap_Z ;
         obj.gxTpr_Dfelembtnpos_Z = deserialized.gxTpr_Dfelembtnpos_Z ;
         obj.gxTpr_Dfelemmetadata_Z = deserialized.gxTpr_Dfelemmetadata_Z ;
         obj.gxTpr_Dfelemisgrp_Z = deserialized.gxTpr_Dfelemisgrp_Z ;
         obj.gxTpr_Dfelemisgrid_Z = deserialized.gxTpr_Dfelemisgrid_Z ;
         // The _N group covers only 31 of the 45 properties. Dfelemid, Dfelemver, Dfelemguid,
         // Dfelemname, Dfelemtype, Dfelemdscprgname, Dfelemisvis, Dfelemisvisprt,
         // Dfelemprtaddrows, Dfelemprtnumrowskip, Dfelemprtname, Dfelemiscolap, Dfelemisgrp and
         // Dfelemisgrid get no _N copy here.
         obj.gxTpr_Dfelemdsc_N = deserialized.gxTpr_Dfelemdsc_N ;
         obj.gxTpr_Dfelemclsname_N = deserialized.gxTpr_Dfelemclsname_N ;
         obj.gxTpr_Dfdomid_N = deserialized.gxTpr_Dfdomid_N ;
         obj.gxTpr_Dfdomdsp_N = deserialized.gxTpr_Dfdomdsp_N ;
         obj.gxTpr_Dfelemdsp_N = deserialized.gxTpr_Dfelemdsp_N ;
         obj.gxTpr_Dfelemlen_N = deserialized.gxTpr_Dfelemlen_N ;
         obj.gxTpr_Dfelemwth_N = deserialized.gxTpr_Dfelemwth_N ;
         obj.gxTpr_Dfelemcntdec_N = deserialized.gxTpr_Dfelemcntdec_N ;
         obj.gxTpr_Dfelemcntrows_N = deserialized.gxTpr_Dfelemcntrows_N ;
         obj.gxTpr_Dfelemcntcols_N = deserialized.gxTpr_Dfelemcntcols_N ;
         obj.gxTpr_Dfelemdftval_N = deserialized.gxTpr_Dfelemdftval_N ;
         obj.gxTpr_Dfelemhaspmpt_N = deserialized.gxTpr_Dfelemhaspmpt_N ;
         obj.gxTpr_Dfelemdatesel_N = deserialized.gxTpr_Dfelemdatesel_N ;
         obj.gxTpr_Dfelemshwnbr_N = deserialized.gxTpr_Dfelemshwnbr_N ;
         obj.gxTpr_Dfelemshwnbrlbl_N = deserialized.gxTpr_Dfelemshwnbrlbl_N ;
         // Dfelemdscprgname is skipped between these two lines, although it appears in both groups
         // above, so the _N list is not simply the first list with some entries at the end
         // removed.
         obj.gxTpr_Dfelemloadprgname_N = deserialized.gxTpr_Dfelemloadprgname_N ;
         obj.gxTpr_Dfelemmincntcharsugg_N = deserialized.gxTpr_Dfelemmincntcharsugg_N ;
         obj.gxTpr_Dfelemforcesuggsel_N = deserialized.gxTpr_Dfelemforcesuggsel_N ;
         obj.gxTpr_Dfelemmaxsuggres_N = deserialized.gxTpr_Dfelemmaxsuggres_N ;
         obj.gxTpr_Dfelemisord_N = deserialized.gxTpr_Dfelemisord_N ;
         obj.gxTpr_Dfelemusebtns_N = deserialized.gxTpr_Dfelemusebtns_N ;
         obj.gxTpr_Dfelemallowins_N = deserialized.gxTpr_Dfelemallowins_N ;
         obj.gxTpr_Dfelemallowupd_N = deserialized.gxTpr_Dfelemallowupd_N ;
         obj.gxTpr_Dfelemallowdlt_N = deserialized.gxTpr_Dfelemallowdlt_N ;
         obj.gxTpr_Dfelemregexval_N = deserialized.gxTpr_Dfelemregexval_N ;
         obj.gxTpr_Dfelemfiletype_N = deserialized.gxTpr_Dfelemfiletype_N ;
         obj.gxTpr_Dfelemisflt_N = deserialized.gxTpr_Dfelemisflt_N ;
         obj.gxTpr_Dfelemlblwth_N = deserialized.gxTpr_Dfelemlblwth_N ;
         obj.gxTpr_Dfelemcmpwth_N = deserialized.gxTpr_Dfelemcmpwth_N ;
         // Dfelemisvis through Dfelemiscolap are skipped here: the six properties between
         // Dfelemcmpwth and Dfelembtnpos have no _N member copied.
         obj.gxTpr_Dfelembtnpos_N = deserialized.gxTpr_Dfelembtnpos_N ;
         // After this last copy, every value read from s is on this object. The deserialized
         // instance is not kept, so later changes to this object do not touch it, and it does not
         // touch this object.
         obj.gxTpr_Dfelemmetadata_N = deserialized.gxTpr_Dfelemmetadata_N ;
      }
   }
}
