/*
 * Exposes one SdtDFElem4BC record as a data contract for REST JSON, putting a serializable
 * property in front of each field of the wrapped object. Every property reads and writes through
 * the typed sdt accessor. Nullable numbers coming in are turned into plain ints, and most text
 * going out has its trailing spaces removed. A hook that runs before deserialization makes sure a
 * wrapped object exists before any setter runs. A hash computed by the base class is attached last
 * and cached on first read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GXflow.Programs
{
	/// <summary>
	/// The contract name "DFElem4BC" in namespace "GXflow" is what serialized payloads carry in
	/// place of the class name. IRequiresSessionState is the ASP.NET marker that gives a handler
	/// using this type read/write access to session state.
	/// </summary>
	[DataContract(Name = @"DFElem4BC", Namespace = "GXflow")]
	public class SdtDFElem4BC_RESTInterface : GxGenericCollectionItem<SdtDFElem4BC>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Cache behind Hash. It stays null until Hash is first read or until a deserialized
		/// payload sets it.
		/// </summary>
		string md5Hash;


		/// <summary>
		/// Deserialization by the data contract serializer does not run this constructor, so
		/// checkSdt supplies the wrapped object in that path.
		/// </summary>
		public SdtDFElem4BC_RESTInterface() : base()
		{	
		}

		/// <summary>
		/// Wraps psdt, so the properties below read from and write to that instance through sdt.
		/// </summary>
		public SdtDFElem4BC_RESTInterface(SdtDFElem4BC psdt) : base(psdt)
		{	
		}


		#region Rest Properties


		/// <summary>
		/// Order fixes the member sequence on output, running 0 through 44 here.
		/// Nullable&lt;int&gt; lets a JSON null be accepted for a numeric field.
		/// </summary>
		[DataMember( Name = "DFElemId", Order = 0 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfelemid
		{
			get { 
				return sdt.gxTpr_Dfelemid;
			}
			set { 
				// GetValueOrDefault maps null to 0, so "DFElemId": null stores 0 in the wrapped
				// record. The getter then returns 0, not null.
				sdt.gxTpr_Dfelemid = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemVer", Order = 1 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfelemver
		{
			get { 
				return sdt.gxTpr_Dfelemver;
			}
			set { 
				sdt.gxTpr_Dfelemver = value.GetValueOrDefault();;
			}
		}

		/// <summary>
		/// Guid is not nullable here, and the value is passed to the wrapped record unchanged.
		/// </summary>
		[DataMember( Name = "DFElemGuid", Order = 2 )]
		[GxSeudo()]
		public Guid gxTpr_Dfelemguid
		{
			get { 
				return sdt.gxTpr_Dfelemguid;
			}
			set { 
				sdt.gxTpr_Dfelemguid = value;
			}
		}

		[DataMember( Name = "DFElemName", Order = 3 )]
		[GxSeudo()]
		public string gxTpr_Dfelemname
		{
			get { 
				// RTrim removes trailing padding on the way out, so a stored "Order   " is sent as
				// "Order". The setter stores the incoming value as given, so a value read back may
				// differ from the one written.
				return StringUtil.RTrim( sdt.gxTpr_Dfelemname);
			}
			set { 
				sdt.gxTpr_Dfelemname = value;
			}
		}

		[DataMember( Name = "DFElemDsc", Order = 4 )]
		[GxSeudo()]
		public string gxTpr_Dfelemdsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemdsc);
			}
			set { 
				sdt.gxTpr_Dfelemdsc = value;
			}
		}

		[DataMember( Name = "DFElemClsName", Order = 5 )]
		[GxSeudo()]
		public string gxTpr_Dfelemclsname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemclsname);
			}
			set { 
				sdt.gxTpr_Dfelemclsname = value;
			}
		}

		[DataMember( Name = "DFDomId", Order = 6 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfdomid
		{
			get { 
				return sdt.gxTpr_Dfdomid;
			}
			set { 
				// Same null-to-0 mapping as the other Nullable<int> setters. A client cannot tell
				// an explicit 0 from a null it sent.
				sdt.gxTpr_Dfdomid = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFDomDsp", Order = 7 )]
		[GxSeudo()]
		public string gxTpr_Dfdomdsp
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfdomdsp);
			}
			set { 
				sdt.gxTpr_Dfdomdsp = value;
			}
		}

		[DataMember( Name = "DFElemType", Order = 8 )]
		[GxSeudo()]
		public string gxTpr_Dfelemtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemtype);
			}
			set { 
				sdt.gxTpr_Dfelemtype = value;
			}
		}

		[DataMember( Name = "DFElemDsp", Order = 9 )]
		[GxSeudo()]
		public string gxTpr_Dfelemdsp
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemdsp);
			}
			set { 
				sdt.gxTpr_Dfelemdsp = value;
			}
		}

		[DataMember( Name = "DFElemLen", Order = 10 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfelemlen
		{
			get { 
				return sdt.gxTpr_Dfelemlen;
			}
			set { 
				sdt.gxTpr_Dfelemlen = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemWth", Order = 11 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfelemwth
		{
			get { 
				return sdt.gxTpr_Dfelemwth;
			}
			set { 
				sdt.gxTpr_Dfelemwth = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemCntDec", Order = 12 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfelemcntdec
		{
			get { 
				return sdt.gxTpr_Dfelemcntdec;
			}
			set { 
				sdt.gxTpr_Dfelemcntdec = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemCntRows", Order = 13 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfelemcntrows
		{
			get { 
				return sdt.gxTpr_Dfelemcntrows;
			}
			set { 
				sdt.gxTpr_Dfelemcntrows = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemCntCols", Order = 14 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfelemcntcols
		{
			get { 
				return sdt.gxTpr_Dfelemcntcols;
			}
			set { 
				sdt.gxTpr_Dfelemcntcols = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemDftVal", Order = 15 )]
		[GxSeudo()]
		public string gxTpr_Dfelemdftval
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemdftval);
			}
			set { 
				sdt.gxTpr_Dfelemdftval = value;
			}
		}

		[DataMember( Name = "DFElemHasPmpt", Order = 16 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemhaspmpt
		{
			get { 
				// Boolean members are copied straight through in both directions with no
				// conversion.
				return sdt.gxTpr_Dfelemhaspmpt;
			}
			set { 
				sdt.gxTpr_Dfelemhaspmpt = value;
			}
		}

		[DataMember( Name = "DFElemDateSel", Order = 17 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemdatesel
		{
			get { 
				return sdt.gxTpr_Dfelemdatesel;
			}
			set { 
				sdt.gxTpr_Dfelemdatesel = value;
			}
		}

		[DataMember( Name = "DFElemShwNbr", Order = 18 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemshwnbr
		{
			get { 
				return sdt.gxTpr_Dfelemshwnbr;
			}
			set { 
				sdt.gxTpr_Dfelemshwnbr = value;
			}
		}

		[DataMember( Name = "DFElemShwNbrLbl", Order = 19 )]
		[GxSeudo()]
		public string gxTpr_Dfelemshwnbrlbl
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemshwnbrlbl);
			}
			set { 
				sdt.gxTpr_Dfelemshwnbrlbl = value;
			}
		}

		[DataMember( Name = "DFElemLoadPrgName", Order = 20 )]
		[GxSeudo()]
		public string gxTpr_Dfelemloadprgname
		{
			get { 
				// Unlike most string members, this one is returned without RTrim, so any trailing
				// spaces stored in the record reach the client.
				return sdt.gxTpr_Dfelemloadprgname;
			}
			set { 
				sdt.gxTpr_Dfelemloadprgname = value;
			}
		}

		[DataMember( Name = "DFElemDscPrgName", Order = 21 )]
		[GxSeudo()]
		public string gxTpr_Dfelemdscprgname
		{
			get { 
				// Also returned untrimmed, like the load program name above.
				return sdt.gxTpr_Dfelemdscprgname;
			}
			set { 
				sdt.gxTpr_Dfelemdscprgname = value;
			}
		}

		[DataMember( Name = "DFElemMinCntCharSugg", Order = 22 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfelemmincntcharsugg
		{
			get { 
				return sdt.gxTpr_Dfelemmincntcharsugg;
			}
			set { 
				// A null suggestion minimum is stored as 0 by GetValueOrDefault.
				sdt.gxTpr_Dfelemmincntcharsugg = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemForceSuggSel", Order = 23 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemforcesuggsel
		{
			get { 
				return sdt.gxTpr_Dfelemforcesuggsel;
			}
			set { 
				sdt.gxTpr_Dfelemforcesuggsel = value;
			}
		}

		[DataMember( Name = "DFElemMaxSuggRes", Order = 24 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfelemmaxsuggres
		{
			get { 
				return sdt.gxTpr_Dfelemmaxsuggres;
			}
			set { 
				sdt.gxTpr_Dfelemmaxsuggres = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemIsOrd", Order = 25 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemisord
		{
			get { 
				return sdt.gxTpr_Dfelemisord;
			}
			set { 
				sdt.gxTpr_Dfelemisord = value;
			}
		}

		[DataMember( Name = "DFElemUseBtns", Order = 26 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemusebtns
		{
			get { 
				return sdt.gxTpr_Dfelemusebtns;
			}
			set { 
				sdt.gxTpr_Dfelemusebtns = value;
			}
		}

		[DataMember( Name = "DFElemAllowIns", Order = 27 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemallowins
		{
			get { 
				return sdt.gxTpr_Dfelemallowins;
			}
			set { 
				sdt.gxTpr_Dfelemallowins = value;
			}
		}

		[DataMember( Name = "DFElemAllowUpd", Order = 28 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemallowupd
		{
			get { 
				return sdt.gxTpr_Dfelemallowupd;
			}
			set { 
				sdt.gxTpr_Dfelemallowupd = value;
			}
		}

		[DataMember( Name = "DFElemAllowDlt", Order = 29 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemallowdlt
		{
			get { 
				return sdt.gxTpr_Dfelemallowdlt;
			}
			set { 
				sdt.gxTpr_Dfelemallowdlt = value;
			}
		}

		[DataMember( Name = "DFElemRegexVal", Order = 30 )]
		[GxSeudo()]
		public string gxTpr_Dfelemregexval
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemregexval);
			}
			set { 
				sdt.gxTpr_Dfelemregexval = value;
			}
		}

		[DataMember( Name = "DFElemFileType", Order = 31 )]
		[GxSeudo()]
		public string gxTpr_Dfelemfiletype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemfiletype);
			}
			set { 
				sdt.gxTpr_Dfelemfiletype = value;
			}
		}

		[DataMember( Name = "DFElemIsFlt", Order = 32 )]
		[GxSeudo()]
		public string gxTpr_Dfelemisflt
		{
			// Typed as a string rather than bool, so it is trimmed and passed as text with no
			// conversion.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemisflt);
			}
			set { 
				sdt.gxTpr_Dfelemisflt = value;
			}
		}

		[DataMember( Name = "DFElemLblWth", Order = 33 )]
		[GxSeudo()]
		public string gxTpr_Dfelemlblwth
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemlblwth);
			}
			set { 
				sdt.gxTpr_Dfelemlblwth = value;
			}
		}

		[DataMember( Name = "DFElemCmpWth", Order = 34 )]
		[GxSeudo()]
		public string gxTpr_Dfelemcmpwth
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemcmpwth);
			}
			set { 
				sdt.gxTpr_Dfelemcmpwth = value;
			}
		}

		[DataMember( Name = "DFElemIsVis", Order = 35 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemisvis
		{
			get { 
				return sdt.gxTpr_Dfelemisvis;
			}
			set { 
				sdt.gxTpr_Dfelemisvis = value;
			}
		}

		[DataMember( Name = "DFElemIsVisPrt", Order = 36 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemisvisprt
		{
			get { 
				return sdt.gxTpr_Dfelemisvisprt;
			}
			set { 
				sdt.gxTpr_Dfelemisvisprt = value;
			}
		}

		[DataMember( Name = "DFElemPrtAddRows", Order = 37 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemprtaddrows
		{
			get { 
				return sdt.gxTpr_Dfelemprtaddrows;
			}
			set { 
				sdt.gxTpr_Dfelemprtaddrows = value;
			}
		}

		[DataMember( Name = "DFElemPrtNumRowSkip", Order = 38 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Dfelemprtnumrowskip
		{
			get { 
				return sdt.gxTpr_Dfelemprtnumrowskip;
			}
			set { 
				// Null becomes 0 rows to skip through GetValueOrDefault.
				sdt.gxTpr_Dfelemprtnumrowskip = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemPrtName", Order = 39 )]
		[GxSeudo()]
		public string gxTpr_Dfelemprtname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemprtname);
			}
			set { 
				sdt.gxTpr_Dfelemprtname = value;
			}
		}

		[DataMember( Name = "DFElemIsColap", Order = 40 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemiscolap
		{
			get { 
				return sdt.gxTpr_Dfelemiscolap;
			}
			set { 
				sdt.gxTpr_Dfelemiscolap = value;
			}
		}

		[DataMember( Name = "DFElemBtnPos", Order = 41 )]
		[GxSeudo()]
		public string gxTpr_Dfelembtnpos
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelembtnpos);
			}
			set { 
				sdt.gxTpr_Dfelembtnpos = value;
			}
		}

		[DataMember( Name = "DFElemMetadata", Order = 42 )]
		[GxSeudo()]
		public string gxTpr_Dfelemmetadata
		{
			get { 
				// Metadata is returned as stored, without RTrim, so its content reaches the client
				// unaltered.
				return sdt.gxTpr_Dfelemmetadata;
			}
			set { 
				sdt.gxTpr_Dfelemmetadata = value;
			}
		}

		[DataMember( Name = "DFElemIsGrp", Order = 43 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemisgrp
		{
			get { 
				return sdt.gxTpr_Dfelemisgrp;
			}
			set { 
				sdt.gxTpr_Dfelemisgrp = value;
			}
		}

		[DataMember( Name = "DFElemIsGrid", Order = 44 )]
		[GxSeudo()]
		public bool gxTpr_Dfelemisgrid
		{
			get { 
				return sdt.gxTpr_Dfelemisgrid;
			}
			set { 
				sdt.gxTpr_Dfelemisgrid = value;
			}
		}
		#endregion

		#region Wrapped sdt

		/// <summary>
		/// Typed view of the base class's Sdt. Every REST property above depends on it, so
		/// replacing the value through this setter redirects all of them to the new record.
		/// </summary>
		public SdtDFElem4BC sdt
		{
			get { 
				return ( SdtDFElem4BC )Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#endregion

		/// <summary>
		/// Runs before any member is assigned during deserialization. Because the serializer skips
		/// constructors, sdt could otherwise be null and the first property setter would throw a
		/// NullReferenceException.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// An existing wrapped object is kept, so only a missing one is replaced with a new
			// empty record.
			if ( sdt == null )
			{
				sdt = new SdtDFElem4BC() ;
			}
		}

		#region Hash table

		/// <summary>
		/// Order 123 is above every data member's order, so the hash is written after all 45
		/// fields.
		/// </summary>
		[DataMember(Name="gx_md5_hash", Order=123)]
		public string Hash
		{
			get	{
				// The hash is computed lazily, on the first read while md5Hash still compares
				// equal to null. base.getHash() is called once and its result is reused on later
				// reads; nothing in this class clears it afterwards.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = base.getHash();
				}
				return md5Hash;
			}
			set {
				// Lets a deserialized payload supply the hash. That value is then returned as is
				// instead of being computed by base.getHash().
				md5Hash = value;
			}
		}
		#endregion
	}
}
