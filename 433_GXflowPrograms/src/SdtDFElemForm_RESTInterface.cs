/*
 * Exposes one SdtDFElemForm to REST serialization as the data contract DFElemForm in namespace
 * GXflow, with every property reading from and writing to the wrapped sdt object. Integer members
 * travel as nullable ints, and text members are right-trimmed on the way out. A hook that runs
 * before deserialization creates the wrapped object, so that setters called while a payload is
 * read have a target. A hash member, written after all data members, is computed lazily from
 * getHash and cached.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace GXflow.Programs
{
	[DataContract(Name = @"DFElemForm", Namespace = "GXflow")]
	public class SdtDFElemForm_RESTInterface : GxGenericCollectionItem<SdtDFElemForm>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves the wrapped object unset; checkSdt fills it in when the instance is produced by
		/// deserialization.
		/// </summary>
		public SdtDFElemForm_RESTInterface()  : base()
		{	
		}

		/// <summary>
		/// Wraps an existing psdt, so every property read or write below goes straight to that
		/// instance.
		/// </summary>
		public SdtDFElemForm_RESTInterface( SdtDFElemForm psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order fixes the member's position in serialized output: DFFormId comes first and
		/// DFElemFormMetadata comes last, at position 23.
		/// </summary>
		[DataMember( Name = "DFFormId", Order = 0 )]
		[GxSeudo()] 
		public  Nullable<int> gxTpr_Dfformid
		{
			get { 
				return sdt.gxTpr_Dfformid; 
			}

			set { 
				// A null incoming value is stored as 0 through GetValueOrDefault, so the wrapped
				// int cannot tell an explicit null from zero; the same rule holds for every
				// Nullable<int> setter here.
				sdt.gxTpr_Dfformid = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFFormVer", Order = 1 )]
		[GxSeudo()] 
		public  Nullable<int> gxTpr_Dfformver
		{
			get { 
				return sdt.gxTpr_Dfformver; 
			}

			set { 
				sdt.gxTpr_Dfformver = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemId", Order = 2 )]
		[GxSeudo()] 
		public  Nullable<int> gxTpr_Dfelemid
		{
			get { 
				return sdt.gxTpr_Dfelemid; 
			}

			set { 
				sdt.gxTpr_Dfelemid = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemVer", Order = 3 )]
		[GxSeudo()] 
		public  Nullable<int> gxTpr_Dfelemver
		{
			get { 
				return sdt.gxTpr_Dfelemver; 
			}

			set { 
				sdt.gxTpr_Dfelemver = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemName", Order = 4 )]
		[GxSeudo()] 
		public  string gxTpr_Dfelemname
		{
			get { 
				// Trailing blanks are dropped on output, so a stored "Name   " is serialized as
				// "Name"; setters store the value as given, without trimming.
				return StringUtil.RTrim( sdt.gxTpr_Dfelemname); 
			}

			set { 
				sdt.gxTpr_Dfelemname = value;
			}
		}

		[DataMember( Name = "DFElemFormName", Order = 5 )]
		[GxSeudo()] 
		public  string gxTpr_Dfelemformname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemformname); 
			}

			set { 
				sdt.gxTpr_Dfelemformname = value;
			}
		}

		[DataMember( Name = "DFElemFormPos", Order = 6 )]
		[GxSeudo()] 
		public  Nullable<int> gxTpr_Dfelemformpos
		{
			get { 
				return sdt.gxTpr_Dfelemformpos; 
			}

			set { 
				sdt.gxTpr_Dfelemformpos = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemFormInhType", Order = 7 )]
		[GxSeudo()] 
		public  string gxTpr_Dfelemforminhtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemforminhtype); 
			}

			set { 
				sdt.gxTpr_Dfelemforminhtype = value;
			}
		}

		[DataMember( Name = "DFElemFormAllowDlt", Order = 8 )]
		[GxSeudo()] 
		public  bool gxTpr_Dfelemformallowdlt
		{
			// Boolean members pass through unchanged in both directions.
			get { 
				return sdt.gxTpr_Dfelemformallowdlt; 
			}

			set { 
				sdt.gxTpr_Dfelemformallowdlt = value;
			}
		}

		[DataMember( Name = "DFElemFormAllowUpd", Order = 9 )]
		[GxSeudo()] 
		public  bool gxTpr_Dfelemformallowupd
		{
			get { 
				return sdt.gxTpr_Dfelemformallowupd; 
			}

			set { 
				sdt.gxTpr_Dfelemformallowupd = value;
			}
		}

		[DataMember( Name = "DFElemFormAllowIns", Order = 10 )]
		[GxSeudo()] 
		public  bool gxTpr_Dfelemformallowins
		{
			get { 
				return sdt.gxTpr_Dfelemformallowins; 
			}

			set { 
				sdt.gxTpr_Dfelemformallowins = value;
			}
		}

		[DataMember( Name = "DFElemFormIsColap", Order = 11 )]
		[GxSeudo()] 
		public  bool gxTpr_Dfelemformiscolap
		{
			get { 
				return sdt.gxTpr_Dfelemformiscolap; 
			}

			set { 
				sdt.gxTpr_Dfelemformiscolap = value;
			}
		}

		[DataMember( Name = "DFElemFormIsVis", Order = 12 )]
		[GxSeudo()] 
		public  bool gxTpr_Dfelemformisvis
		{
			get { 
				return sdt.gxTpr_Dfelemformisvis; 
			}

			set { 
				sdt.gxTpr_Dfelemformisvis = value;
			}
		}

		[DataMember( Name = "DFElemFormIsVisPrt", Order = 13 )]
		[GxSeudo()] 
		public  bool gxTpr_Dfelemformisvisprt
		{
			get { 
				return sdt.gxTpr_Dfelemformisvisprt; 
			}

			set { 
				sdt.gxTpr_Dfelemformisvisprt = value;
			}
		}

		[DataMember( Name = "DFElemFormPrtName", Order = 14 )]
		[GxSeudo()] 
		public  string gxTpr_Dfelemformprtname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemformprtname); 
			}

			set { 
				sdt.gxTpr_Dfelemformprtname = value;
			}
		}

		[DataMember( Name = "DFElemFormPrtAddRows", Order = 15 )]
		[GxSeudo()] 
		public  bool gxTpr_Dfelemformprtaddrows
		{
			get { 
				return sdt.gxTpr_Dfelemformprtaddrows; 
			}

			set { 
				sdt.gxTpr_Dfelemformprtaddrows = value;
			}
		}

		[DataMember( Name = "DFElemFormPrtNumRowSkip", Order = 16 )]
		[GxSeudo()] 
		public  Nullable<int> gxTpr_Dfelemformprtnumrowskip
		{
			get { 
				return sdt.gxTpr_Dfelemformprtnumrowskip; 
			}

			set { 
				sdt.gxTpr_Dfelemformprtnumrowskip = value.GetValueOrDefault();;
			}
		}

		[DataMember( Name = "DFElemFormLblWth", Order = 17 )]
		[GxSeudo()] 
		public  string gxTpr_Dfelemformlblwth
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemformlblwth); 
			}

			set { 
				sdt.gxTpr_Dfelemformlblwth = value;
			}
		}

		[DataMember( Name = "DFElemFormCmpWth", Order = 18 )]
		[GxSeudo()] 
		public  string gxTpr_Dfelemformcmpwth
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemformcmpwth); 
			}

			set { 
				sdt.gxTpr_Dfelemformcmpwth = value;
			}
		}

		[DataMember( Name = "DFElemFormIsFlt", Order = 19 )]
		[GxSeudo()] 
		public  string gxTpr_Dfelemformisflt
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemformisflt); 
			}

			set { 
				sdt.gxTpr_Dfelemformisflt = value;
			}
		}

		[DataMember( Name = "DFElemFormHasPmpt", Order = 20 )]
		[GxSeudo()] 
		public  bool gxTpr_Dfelemformhaspmpt
		{
			get { 
				return sdt.gxTpr_Dfelemformhaspmpt; 
			}

			set { 
				sdt.gxTpr_Dfelemformhaspmpt = value;
			}
		}

		[DataMember( Name = "DFElemFormDateSel", Order = 21 )]
		[GxSeudo()] 
		public  bool gxTpr_Dfelemformdatesel
		{
			get { 
				return sdt.gxTpr_Dfelemformdatesel; 
			}

			set { 
				sdt.gxTpr_Dfelemformdatesel = value;
			}
		}

		[DataMember( Name = "DFElemFormShwNbr", Order = 22 )]
		[GxSeudo()] 
		public  bool gxTpr_Dfelemformshwnbr
		{
			get { 
				return sdt.gxTpr_Dfelemformshwnbr; 
			}

			set { 
				sdt.gxTpr_Dfelemformshwnbr = value;
			}
		}

		[DataMember( Name = "DFElemFormMetadata", Order = 23 )]
		[GxSeudo()] 
		public  string gxTpr_Dfelemformmetadata
		{
			get { 
				// Unlike the other text members, metadata is returned without RTrim, so any
				// trailing spaces are kept.
				return sdt.gxTpr_Dfelemformmetadata; 
			}

			set { 
				sdt.gxTpr_Dfelemformmetadata = value;
			}
		}
		#endregion

		/// <summary>
		/// Typed view over the base class's Sdt, cast to SdtDFElemForm; every REST property depends
		/// on this accessor.
		/// </summary>
		public SdtDFElemForm sdt
		{
			get { 
				return (SdtDFElemForm)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so sdt would be null when the property
		/// setters are called; this runs first and creates an empty SdtDFElemForm only if none
		/// exists.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDFElemForm() ;
			}
		}

		private string md5Hash;
		[DataMember( Name = "gx_md5_hash", Order = 50)]
		public string Hash
		{
			get	{
				// The hash is computed only when the cached field compares equal to null, so later
				// reads return the same value even if properties change afterwards.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash;
			}

			set	{
				// A hash read from an incoming payload replaces the cached value, and a later
				// getter call then returns it instead of recomputing.
				md5Hash = value;
			}
		}
	}
}
