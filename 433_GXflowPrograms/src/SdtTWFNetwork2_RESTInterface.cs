/*
 * Wraps an SdtTWFNetwork2 for DataContract serialization under the name TWFNetwork2 in the GXflow
 * namespace, exposing each of its fields as an ordered data member. Every property reads from and
 * writes to the wrapped object held by the base item. On write, nullable numbers turn null into
 * zero; on read, strings are right-trimmed. A deserialization hook creates the wrapped object
 * before any setter runs.
 */
using System;
using GeneXus.Builtin;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace GXflow.Programs {
	[DataContract(Name = @"TWFNetwork2", Namespace = "GXflow")]
	public class SdtTWFNetwork2_RESTInterface : GxGenericCollectionItem<SdtTWFNetwork2>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFNetwork2_RESTInterface( ) : base()	
		{
		}

		public SdtTWFNetwork2_RESTInterface( SdtTWFNetwork2 psdt ) : base(psdt)	
		{
		}

		[DataMember( Name = "WFNetPrcId", Order = 0 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Wfnetprcid
		{
			get {
				return sdt.gxTpr_Wfnetprcid ;
			}
			set {
				// A null or missing WFNetPrcId is stored as 0, so after a round trip null and zero
				// look the same.
				sdt.gxTpr_Wfnetprcid = (int)(value.GetValueOrDefault());
			}
		}

		[DataMember( Name = "WFNetTaskCod", Order = 1 )]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfnettaskcod
		{
			get {
				return sdt.gxTpr_Wfnettaskcod ;
			}
			set {
				sdt.gxTpr_Wfnettaskcod = (short)(value.GetValueOrDefault());
			}
		}

		[DataMember( Name = "WFNPPty", Order = 2 )]
		[GxSeudo()]
		public string gxTpr_Wfnppty
		{
			get {
				// Only the getter trims trailing blanks; the setter stores the incoming text
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Wfnppty) ;
			}
			set {
				sdt.gxTpr_Wfnppty = value;
			}
		}

		[DataMember( Name = "WFNPPrcId", Order = 3 )]
		[GxSeudo()]
		public Nullable<int> gxTpr_Wfnpprcid
		{
			get {
				return sdt.gxTpr_Wfnpprcid ;
			}
			set {
				sdt.gxTpr_Wfnpprcid = (int)(value.GetValueOrDefault());
			}
		}

		[DataMember( Name = "WFNPTaskCod", Order = 4 )]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfnptaskcod
		{
			get {
				return sdt.gxTpr_Wfnptaskcod ;
			}
			set {
				sdt.gxTpr_Wfnptaskcod = (short)(value.GetValueOrDefault());
			}
		}

		[DataMember( Name = "WFNPLab", Order = 5 )]
		[GxSeudo()]
		public string gxTpr_Wfnplab
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfnplab) ;
			}
			set {
				sdt.gxTpr_Wfnplab = value;
			}
		}

		[DataMember( Name = "WFNPCndPrg", Order = 6 )]
		[GxSeudo()]
		public string gxTpr_Wfnpcndprg
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfnpcndprg) ;
			}
			set {
				sdt.gxTpr_Wfnpcndprg = value;
			}
		}

		[DataMember( Name = "WFNPCndCode", Order = 7 )]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfnpcndcode
		{
			get {
				return sdt.gxTpr_Wfnpcndcode ;
			}
			set {
				sdt.gxTpr_Wfnpcndcode = (short)(value.GetValueOrDefault());
			}
		}

		[DataMember( Name = "WFNPDefault", Order = 8 )]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfnpdefault
		{
			get {
				return sdt.gxTpr_Wfnpdefault ;
			}
			set {
				sdt.gxTpr_Wfnpdefault = (short)(value.GetValueOrDefault());
			}
		}

		public SdtTWFNetwork2 sdt
		{
			get { 
				// Every property goes through this cast of the base item's Sdt, so the base must
				// hold an SdtTWFNetwork2.
				return (SdtTWFNetwork2)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so without this hook sdt would be null
		/// and the first setter would fail.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNetwork2() ;
			}
		}
 
		/// <summary>
		/// Order 23 places the hash after all the data fields.
		/// </summary>
		[DataMember( Name = "gx_md5_hash", Order = 23 )]
		public string Hash
		{
			get {
				// The hash is computed lazily on first read. A hash set by the client is returned
				// as given and is not recomputed.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = getHash();
				}
				return md5Hash ;
			}

			set {
				md5Hash = value;
			}
		}

		private string md5Hash;
	}
}
