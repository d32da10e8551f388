/*
 * Turns the current SdtTWFTask into an XML string using the standard XmlSerializer. When the
 * caller asks for no state, the serializer is given attribute overrides that hide the level grid
 * collections, Mode, Initialized and the listed _Z and _N suffixed members, so only the plain task
 * data is written. When state is requested, a serializer built without overrides writes every
 * member it normally would. Either way the XML is written into a memory stream, the declaration is
 * dropped if no header is wanted, and the buffer is read back as text.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;

namespace GXflow.Programs
{
public partial class SdtTWFTask : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		#region Xml Serialization

		/// <summary>
		/// Returns the whole object as one XML string. includeHeader decides whether the XML
		/// declaration line is written, includeState decides whether the bookkeeping members
		/// appear, and sNameSpace becomes the default namespace of the output. A new serializer is
		/// built on each call, so nothing is shared between calls.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String s ;
			// Set in exactly one of the two branches below, so it is always assigned before
			// Serialize uses it.
			System.Xml.Serialization.XmlSerializer ser ;
			// Without state, the state members must be hidden through overrides, because the
			// type's own attributes cannot change from one call to the next.
			if (!includeState)
			{
				// Overrides are keyed by type and member name, and the serializer reads them when
				// it is built. Entries added after construction would have no effect, so all of
				// them must be in place before the constructor call.
				System.Xml.Serialization.XmlAttributeOverrides sOver = new System.Xml.Serialization.XmlAttributeOverrides() ;
				// A single XmlAttributes instance with XmlIgnore set is reused for every entry, so
				// each listed member gets the same "skip this member" rule.
				System.Xml.Serialization.XmlAttributes aAttr = new System.Xml.Serialization.XmlAttributes() ;
				aAttr.XmlIgnore = true;
				// The four level grid collections are left out of the stateless XML.
				sOver.Add(this.GetType() , "gxTpr_Level1_GxSilentTrnGridCollection", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Level2_GxSilentTrnGridCollection", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Level3_GxSilentTrnGridCollection", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Level4_GxSilentTrnGridCollection", aAttr );
				// Mode and Initialized are hidden together with the suffixed members that follow.
				sOver.Add(this.GetType() , "gxTpr_Mode", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Initialized", aAttr );
				// Each _Z suffixed member is hidden one by one. A member that is added to the
				// class later still shows up in the stateless XML until a matching line is added
				// here.
				sOver.Add(this.GetType() , "gxTpr_Wfprcid_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcod_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wfprcname_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskname_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdsc_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasktype_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskundo_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcomtrn_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskskip_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasknrol_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskwhonot_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskprehtmlapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskpreapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcnshtmlapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcnsapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcns_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskmsvapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskhtmlapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcomm_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcls_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskobj_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskemail_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskexeauto_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasknxtauto_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdesnxt_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskamtroles_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdead_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasksbmcal_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcalid_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasktimunt_Z", aAttr );
				// These two names carry a _double suffix. The string must match the serialized
				// member's name exactly, or that member will still appear.
				sOver.Add(this.GetType() , "gxTpr_Wftaskwrn_Z_double", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdln_Z_double", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlndata_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlniddata_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskincpty_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskconaftdln_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskautrsgn_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasksndeml_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskrolup_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskloc_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskprcdefurn_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskstarttask_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskprcnested_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaapo_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaapusr_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaap_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaaptaskcod_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaaulw_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaaa_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaaattid_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasklevasd_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskpcapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskpcmsg_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskmasop_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaloclb_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaaone_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskwait_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskvisible_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskvistype_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskalodlg_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlgprst_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlgtype_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskestdur_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskadhoc_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskahsel_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskahapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskahhtmlapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskassapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskasshtmlapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskmulchoice_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskclbtype_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskclbprst_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskclbapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskclbhtmlapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlgapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlghtmlapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlgmax_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdim_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcnt_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcntdata_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskbchasync_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskasyncmaxwait_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcmpasync_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcmpapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskuid_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskevntype_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskevnthr_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskparentid_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskloptype_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasklooptesttime_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasklopapp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasklopmax_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskhasattevn_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskevntarget_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskevnint_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskevnerror_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskgattype_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskgatexctype_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskisforcomp_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskissubtrn_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskmiord_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskmiflowcond_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskmicpxflowcnd_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcpxinccond_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcpxoutcond_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskahord_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskevntimtype_Z", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskevncmptarget_Z", aAttr );
				// The _N suffixed members come next. This list is shorter than the _Z list, so a
				// member whose _N name is missing here is still written even when state is
				// excluded.
				sOver.Add(this.GetType() , "gxTpr_Wftaskname_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdsc_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskundo_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcomtrn_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskskip_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftasknrol_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskwhonot_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskprehtmlapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskpreapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcnshtmlapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcnsapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskmsvapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskhtmlapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcalid_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlndata_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlniddata_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskincpty_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskloc_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskstarttask_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskprcnested_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaapo_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaapusr_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaap_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaaptaskcod_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaaulw_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaaa_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaaattid_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskpcapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskpcmsg_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskmasop_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskaaone_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskwait_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskvistype_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlgprst_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlgtype_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskestdur_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskadhoc_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskahsel_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskahapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskahhtmlapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskassapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskasshtmlapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskmulchoice_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskclbtype_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskclbprst_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskclbapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskclbhtmlapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlgapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlghtmlapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdlgmax_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskdim_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcnt_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcntdata_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskbchasync_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskasyncmaxwait_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcmpasync_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskcmpapp_N", aAttr );
				sOver.Add(this.GetType() , "gxTpr_Wftaskuid_N", aAttr );
				// The empty Type array adds no extra known types, and the null XmlRootAttribute
				// keeps the type's own root element name. sNameSpace is passed as the default
				// namespace.
				ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sOver, new Type[] {  } ,  null, sNameSpace);
			}
			else
			{
				// With state included, no overrides are used, so the grid collections, Mode,
				// Initialized and all suffixed members are written along with the data.
				ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			}

			// The XML is buffered in memory so that it can be returned as a string once
			// serialization ends.
			System.IO.MemoryStream stream = new System.IO.MemoryStream() ;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings() ;
			// If includeHeader is false, the line that starts with "<?xml" is left out, for
			// example when this XML is placed inside a larger document.
			settings.OmitXmlDeclaration = !includeHeader;
			// The other writer settings keep their defaults, so the bytes are UTF-8 encoded.
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings) ;
			// Passing an explicit namespace table stops the serializer from adding its default xsi
			// and xsd prefix declarations to the root.
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// The empty prefix maps sNameSpace as the default namespace, so elements are written
			// without a prefix.
			ns.Add(String.Empty, sNameSpace);
			// The nested collections are written by the same serializer and follow the same
			// overrides.
			ser.Serialize(writer, this, ns);
			// Writing leaves the position at the end of the stream. Without this rewind, ReadToEnd
			// would find nothing to read and the method would return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin) ;
			// The reader picks up the UTF-8 byte order mark written by the default settings, so
			// the mark does not end up at the start of the returned text.
			System.IO.StreamReader sr = new System.IO.StreamReader(stream) ;
			s = sr.ReadToEnd() ;
			// Only the stream is closed explicitly. The whole result has already been copied into
			// s, so closing it loses no data.
			stream.Close() ;
			// The result is the complete XML text, with or without the declaration depending on
			// includeHeader.
			return s;
		}


		#endregion
	}
}
