/*
 * Fills an existing SdtDFElem from an XML string. FromXml deserializes the text into a temporary
 * instance using the standard XmlSerializer, then copies every value across through property
 * setters in three groups: the plain values together with Mode and Initialized, the _Z values, and
 * the _N values. The temporary object is only a source for those copies and is not kept
 * afterwards. Copying begins only once deserialization has succeeded, so a parse error leaves this
 * object as it was.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Storage;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebServices;
using GeneXus.Data.ADO;
using GeneXus.Resources;
using GeneXus.Data;

namespace GXflow.Programs {
	public partial class SdtDFElem : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Instead of returning a new object, this fills the current instance by copying, so
		/// callers that already hold a reference see the loaded values. The name parameter is not
		/// read anywhere in the body.
		/// </summary>
		public override void FromXml(string s , string name)
		{
			// Empty or whitespace-only input returns at once and leaves every property as it was.
			// A null s throws at the Trim call, since no null check comes first.
			if(s.Trim().Length == 0)
				return;
			SdtDFElem deserialized;
			// The serializer is built for the runtime type, with "GXflow" as its default XML
			// namespace, so the element names it expects are resolved in that namespace.
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			TextReader reader = new StringReader(s);
			// DtdProcessing.Ignore skips a DOCTYPE declaration instead of throwing on it. With a
			// null XmlResolver, the reader fetches no external entities or documents while
			// parsing.
			XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
			// Deserialize builds a separate SdtDFElem. If the XML is malformed or does not match
			// the type, the exception propagates from here, before any of the copying below
			// changes this instance.
			deserialized = (SdtDFElem) ser.Deserialize(xmlReader);
			reader.Close();
			// t is another reference to this, so each assignment below writes into the current
			// object through its property setter.
			SdtDFElem t = this;
			// This first block copies the 45 plain element values in declaration order, from the
			// id through to the grid flag.
			t.gxTpr_Dfelemid = deserialized.gxTpr_Dfelemid;
			t.gxTpr_Dfelemver = deserialized.gxTpr_Dfelemver;
			t.gxTpr_Dfelemguid = deserialized.gxTpr_Dfelemguid;
			t.gxTpr_Dfelemname = deserialized.gxTpr_Dfelemname;
			t.gxTpr_Dfelemdsc = deserialized.gxTpr_Dfelemdsc;
			t.gxTpr_Dfelemclsname = deserialized.gxTpr_Dfelemclsname;
			t.gxTpr_Dfdomid = deserialized.gxTpr_Dfdomid;
			t.gxTpr_Dfdomdsp = deserialized.gxTpr_Dfdomdsp;
			t.gxTpr_Dfelemtype = deserialized.gxTpr_Dfelemtype;
			t.gxTpr_Dfelemdsp = deserialized.gxTpr_Dfelemdsp;
			t.gxTpr_Dfelemlen = deserialized.gxTpr_Dfelemlen;
			t.gxTpr_Dfelemwth = deserialized.gxTpr_Dfelemwth;
			t.gxTpr_Dfelemcntdec = deserialized.gxTpr_Dfelemcntdec;
			t.gxTpr_Dfelemcntrows = deserialized.gxTpr_Dfelemcntrows;
			t.gxTpr_Dfelemcntcols = deserialized.gxTpr_Dfelemcntcols;
			t.gxTpr_Dfelemdftval = deserialized.gxTpr_Dfelemdftval;
			t.gxTpr_Dfelemhaspmpt = deserialized.gxTpr_Dfelemhaspmpt;
			t.gxTpr_Dfelemdatesel = deserialized.gxTpr_Dfelemdatesel;
			t.gxTpr_Dfelemshwnbr = deserialized.gxTpr_Dfelemshwnbr;
			t.gxTpr_Dfelemshwnbrlbl = deserialized.gxTpr_Dfelemshwnbrlbl;
			t.gxTpr_Dfelembtnpos = deserialized.gxTpr_Dfelembtnpos;
			t.gxTpr_Dfelemloadprgname = deserialized.gxTpr_Dfelemloadprgname;
			t.gxTpr_Dfelemdscprgname = deserialized.gxTpr_Dfelemdscprgname;
			t.gxTpr_Dfelemmincntcharsugg = deserialized.gxTpr_Dfelemmincntcharsugg;
			t.gxTpr_Dfelemforcesuggsel = deserialized.gxTpr_Dfelemforcesuggsel;
			t.gxTpr_Dfelemmaxsuggres = deserialized.gxTpr_Dfelemmaxsuggres;
			t.gxTpr_Dfelemisord = deserialized.gxTpr_Dfelemisord;
			t.gxTpr_Dfelemusebtns = deserialized.gxTpr_Dfelemusebtns;
			t.gxTpr_Dfelemallowins = deserialized.gxTpr_Dfelemallowins;
			t.gxTpr_Dfelemallowupd = deserialized.gxTpr_Dfelemallowupd;
			t.gxTpr_Dfelemallowdlt = deserialized.gxTpr_Dfelemallowdlt;
			t.gxTpr_Dfelemregexval = deserialized.gxTpr_Dfelemregexval;
			t.gxTpr_Dfelemfiletype = deserialized.gxTpr_Dfelemfiletype;
			t.gxTpr_Dfelemisflt = deserialized.gxTpr_Dfelemisflt;
			t.gxTpr_Dfelemcmpwth = deserialized.gxTpr_Dfelemcmpwth;
			t.gxTpr_Dfelemlblwth = deserialized.gxTpr_Dfelemlblwth;
			t.gxTpr_Dfelemisvis = deserialized.gxTpr_Dfelemisvis;
			t.gxTpr_Dfelemisvisprt = deserialized.gxTpr_Dfelemisvisprt;
			t.gxTpr_Dfelemprtname = deserialized.gxTpr_Dfelemprtname;
			t.gxTpr_Dfelemprtaddrows = deserialized.gxTpr_Dfelemprtaddrows;
			t.gxTpr_Dfelemprtnumrowskip = deserialized.gxTpr_Dfelemprtnumrowskip;
			t.gxTpr_Dfelemiscolap = deserialized.gxTpr_Dfelemiscolap;
			t.gxTpr_Dfelemmetadata = deserialized.gxTpr_Dfelemmetadata;
			t.gxTpr_Dfelemisgrp = deserialized.gxTpr_Dfelemisgrp;
			t.gxTpr_Dfelemisgrid = deserialized.gxTpr_Dfelemisgrid;
			// Mode and Initialized are copied along with the data, so this object takes on the
			// same values for these two properties as the deserialized one.
			t.gxTpr_Mode = deserialized.gxTpr_Mode;
			t.gxTpr_Initialized = deserialized.gxTpr_Initialized;
			// The _Z block repeats the same 45 properties in the same order, as a separate set of
			// values. It is copied independently of the block above, so the two sets can differ
			// after loading if the XML carried different content for each.
			t.gxTpr_Dfelemid_Z = deserialized.gxTpr_Dfelemid_Z;
			t.gxTpr_Dfelemver_Z = deserialized.gxTpr_Dfelemver_Z;
			t.gxTpr_Dfelemguid_Z = deserialized.gxTpr_Dfelemguid_Z;
			t.gxTpr_Dfelemname_Z = deserialized.gxTpr_Dfelemname_Z;
			t.gxTpr_Dfelemdsc_Z = deserialized.gxTpr_Dfelemdsc_Z;
			t.gxTpr_Dfelemclsname_Z = deserialized.gxTpr_Dfelemclsname_Z;
			t.gxTpr_Dfdomid_Z = deserialized.gxTpr_Dfdomid_Z;
			t.gxTpr_Dfdomdsp_Z = deserialized.gxTpr_Dfdomdsp_Z;
			t.gxTpr_Dfelemtype_Z = deserialized.gxTpr_Dfelemtype_Z;
			t.gxTpr_Dfelemdsp_Z = deserialized.gxTpr_Dfelemdsp_Z;
			t.gxTpr_Dfelemlen_Z = deserialized.gxTpr_Dfelemlen_Z;
			t.gxTpr_Dfelemwth_Z = deserialized.gxTpr_Dfelemwth_Z;
			t.gxTpr_Dfelemcntdec_Z = deserialized.gxTpr_Dfelemcntdec_Z;
			t.gxTpr_Dfelemcntrows_Z = deserialized.gxTpr_Dfelemcntrows_Z;
			t.gxTpr_Dfelemcntcols_Z = deserialized.gxTpr_Dfelemcntcols_Z;
			t.gxTpr_Dfelemdftval_Z = deserialized.gxTpr_Dfelemdftval_Z;
			t.gxTpr_Dfelemhaspmpt_Z = deserialized.gxTpr_Dfelemhaspmpt_Z;
			t.gxTpr_Dfelemdatesel_Z = deserialized.gxTpr_Dfelemdatesel_Z;
			t.gxTpr_Dfelemshwnbr_Z = deserialized.gxTpr_Dfelemshwnbr_Z;
			t.gxTpr_Dfelemshwnbrlbl_Z = deserialized.gxTpr_Dfelemshwnbrlbl_Z;
			t.gxTpr_Dfelembtnpos_Z = deserialized.gxTpr_Dfelembtnpos_Z;
			t.gxTpr_Dfelemloadprgname_Z = deserialized.gxTpr_Dfelemloadprgname_Z;
			t.gxTpr_Dfelemdscprgname_Z = deserialized.gxTpr_Dfelemdscprgname_Z;
			t.gxTpr_Dfelemmincntcharsugg_Z = deserialized.gxTpr_Dfelemmincntcharsugg_Z;
			t.gxTpr_Dfelemforcesuggsel_Z = deserialized.gxTpr_Dfelemforcesuggsel_Z;
			t.gxTpr_Dfelemmaxsuggres_Z = deserialized.gxTpr_Dfelemmaxsuggres_Z;
			t.gxTpr_Dfelemisord_Z = deserialized.gxTpr_Dfelemisord_Z;
			t.gxTpr_Dfelemusebtns_Z = deserialized.gxTpr_Dfelemusebtns_Z;
			t.gxTpr_Dfelemallowins_Z = deserialized.gxTpr_Dfelemallowins_Z;
			t.gxTpr_Dfelemallowupd_Z = deserialized.gxTpr_Dfelemallowupd_Z;
			t.gxTpr_Dfelemallowdlt_Z = deserialized.gxTpr_Dfelemallowdlt_Z;
			t.gxTpr_Dfelemregexval_Z = deserialized.gxTpr_Dfelemregexval_Z;
			t.gxTpr_Dfelemfiletype_Z = deserialized.gxTpr_Dfelemfiletype_Z;
			t.gxTpr_Dfelemisflt_Z = deserialized.gxTpr_Dfelemisflt_Z;
			t.gxTpr_Dfelemcmpwth_Z = deserialized.gxTpr_Dfelemcmpwth_Z;
			t.gxTpr_Dfelemlblwth_Z = deserialized.gxTpr_Dfelemlblwth_Z;
			t.gxTpr_Dfelemisvis_Z = deserialized.gxTpr_Dfelemisvis_Z;
			t.gxTpr_Dfelemisvisprt_Z = deserialized.gxTpr_Dfelemisvisprt_Z;
			t.gxTpr_Dfelemprtname_Z = deserialized.gxTpr_Dfelemprtname_Z;
			t.gxTpr_Dfelemprtaddrows_Z = deserialized.gxTpr_Dfelemprtaddrows_Z;
			t.gxTpr_Dfelemprtnumrowskip_Z = deserialized.gxTpr_Dfelemprtnumrowskip_Z;
			t.gxTpr_Dfelemiscolap_Z = deserialized.gxTpr_Dfelemiscolap_Z;
			t.gxTpr_Dfelemmetadata_Z = deserialized.gxTpr_Dfelemmetadata_Z;
			t.gxTpr_Dfelemisgrp_Z = deserialized.gxTpr_Dfelemisgrp_Z;
			t.gxTpr_Dfelemisgrid_Z = deserialized.gxTpr_Dfelemisgrid_Z;
			// The _N block covers only 31 of the properties. It has no entries for the id,
			// version, guid, name, type, dscprgname, the visibility flags, the prt print fields,
			// the collapse flag, or the group and grid flags. For those properties this method
			// assigns nothing of an _N kind.
			t.gxTpr_Dfelemdsc_N = deserialized.gxTpr_Dfelemdsc_N;
			t.gxTpr_Dfelemclsname_N = deserialized.gxTpr_Dfelemclsname_N;
			t.gxTpr_Dfdomid_N = deserialized.gxTpr_Dfdomid_N;
			t.gxTpr_Dfdomdsp_N = deserialized.gxTpr_Dfdomdsp_N;
			t.gxTpr_Dfelemdsp_N = deserialized.gxTpr_Dfelemdsp_N;
			t.gxTpr_Dfelemlen_N = deserialized.gxTpr_Dfelemlen_N;
			t.gxTpr_Dfelemwth_N = deserialized.gxTpr_Dfelemwth_N;
			t.gxTpr_Dfelemcntdec_N = deserialized.gxTpr_Dfelemcntdec_N;
			t.gxTpr_Dfelemcntrows_N = deserialized.gxTpr_Dfelemcntrows_N;
			t.gxTpr_Dfelemcntcols_N = deserialized.gxTpr_Dfelemcntcols_N;
			t.gxTpr_Dfelemdftval_N = deserialized.gxTpr_Dfelemdftval_N;
			t.gxTpr_Dfelemhaspmpt_N = deserialized.gxTpr_Dfelemhaspmpt_N;
			t.gxTpr_Dfelemdatesel_N = deserialized.gxTpr_Dfelemdatesel_N;
			t.gxTpr_Dfelemshwnbr_N = deserialized.gxTpr_Dfelemshwnbr_N;
			t.gxTpr_Dfelemshwnbrlbl_N = deserialized.gxTpr_Dfelemshwnbrlbl_N;
			t.gxTpr_Dfelembtnpos_N = deserialized.gxTpr_Dfelembtnpos_N;
			t.gxTpr_Dfelemloadprgname_N = deserialized.gxTpr_Dfelemloadprgname_N;
			t.gxTpr_Dfelemmincntcharsugg_N = deserialized.gxTpr_Dfelemmincntcharsugg_N;
			t.gxTpr_Dfelemforcesuggsel_N = deserialized.gxTpr_Dfelemforcesuggsel_N;
			t.gxTpr_Dfelemmaxsuggres_N = deserialized.gxTpr_Dfelemmaxsuggres_N;
			t.gxTpr_Dfelemisord_N = deserialized.gxTpr_Dfelemisord_N;
			t.gxTpr_Dfelemusebtns_N = deserialized.gxTpr_Dfelemusebtns_N;
			t.gxTpr_Dfelemallowins_N = deserialized.gxTpr_Dfelemallowins_N;
			t.gxTpr_Dfelemallowupd_N = deserialized.gxTpr_Dfelemallowupd_N;
			t.gxTpr_Dfelemallowdlt_N = deserialized.gxTpr_Dfelemallowdlt_N;
			t.gxTpr_Dfelemregexval_N = deserialized.gxTpr_Dfelemregexval_N;
			t.gxTpr_Dfelemfiletype_N = deserialized.gxTpr_Dfelemfiletype_N;
			t.gxTpr_Dfelemisflt_N = deserialized.gxTpr_Dfelemisflt_N;
			t.gxTpr_Dfelemcmpwth_N = deserialized.gxTpr_Dfelemcmpwth_N;
			t.gxTpr_Dfelemlblwth_N = deserialized.gxTpr_Dfelemlblwth_N;
			// This is the final assignment. Any member of this object that none of these lines
			// assigns is left as it was before the call.
			t.gxTpr_Dfelemmetadata_N = deserialized.gxTpr_Dfelemmetadata_N;
		}
	}
}
