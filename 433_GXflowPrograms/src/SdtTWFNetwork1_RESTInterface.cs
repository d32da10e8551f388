/*
 * Wraps an SdtTWFNetwork1 object so it can be serialized as a data contract named TWFNetwork1 in
 * the GXflow namespace. Each property reads from or writes to the wrapped object. Getters return
 * its values, with strings right-trimmed, and setters store a null number as zero. Before
 * deserialization fills the members, a wrapped instance is created if none exists. The hash member
 * is computed on first read and then cached.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging.Common;
using GeneXus.Storage;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Mime;
using System.Runtime.Serialization;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http.Client;
using System.Xml.Serialization;
namespace GXflow.Programs {
	[System.Runtime.Serialization.DataContractAttribute(Name = @"TWFNetwork1", Namespace = "GXflow")]
	public class SdtTWFNetwork1_RESTInterface : GxGenericCollectionItem<SdtTWFNetwork1>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFNetwork1_RESTInterface() : base()
		{
		}

		public SdtTWFNetwork1_RESTInterface( SdtTWFNetwork1 psdt ) : base(psdt)
		{
		}
		#region Non-Primitive Properties
		[GxSeudo()]
		[DataMemberAttribute(Name="WFNetPrcId", Order=0)]
		public Nullable<int> gxTpr_Wfnetprcid
		{
			get {
				return sdt.gxTpr_Wfnetprcid ;
			}

			set {
				// The wrapped field cannot hold null, so a missing value is stored as 0. Sending
				// null and reading it back yields 0, not null. The other numeric setters follow
				// the same rule.
				sdt.gxTpr_Wfnetprcid = ((int)(value!=null ? (int)(value.Value) : 0));
			}
		}

		[GxSeudo()]
		[DataMemberAttribute(Name="WFNetTaskCod", Order=1)]
		public Nullable<short> gxTpr_Wfnettaskcod
		{
			get {
				return sdt.gxTpr_Wfnettaskcod ;
			}

			set {
				sdt.gxTpr_Wfnettaskcod = ((short)(value!=null ? (short)(value.Value) : 0));
			}
		}

		[GxSeudo()]
		[DataMemberAttribute(Name="WFNSPty", Order=2)]
		public  string gxTpr_Wfnspty
		{
			get {
				// Trailing blanks in the stored value are removed, so "ABC  " is returned as
				// "ABC". The setter stores the value unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Wfnspty) ;
			}

			set {
				sdt.gxTpr_Wfnspty = (string)(value);
			}
		}

		[GxSeudo()]
		[DataMemberAttribute(Name="WFNSPrcId", Order=3)]
		public Nullable<int> gxTpr_Wfnsprcid
		{
			get {
				return sdt.gxTpr_Wfnsprcid ;
			}

			set {
				sdt.gxTpr_Wfnsprcid = ((int)(value!=null ? (int)(value.Value) : 0));
			}
		}

		[GxSeudo()]
		[DataMemberAttribute(Name="WFNSTaskCod", Order=4)]
		public Nullable<short> gxTpr_Wfnstaskcod
		{
			get {
				return sdt.gxTpr_Wfnstaskcod ;
			}

			set {
				sdt.gxTpr_Wfnstaskcod = ((short)(value!=null ? (short)(value.Value) : 0));
			}
		}

		[GxSeudo()]
		[DataMemberAttribute(Name="WFNSLab", Order=5)]
		public  string gxTpr_Wfnslab
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfnslab) ;
			}

			set {
				sdt.gxTpr_Wfnslab = (string)(value);
			}
		}

		[GxSeudo()]
		[DataMemberAttribute(Name="WFNSCndPrg", Order=6)]
		public  string gxTpr_Wfnscndprg
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfnscndprg) ;
			}

			set {
				sdt.gxTpr_Wfnscndprg = (string)(value);
			}
		}

		[GxSeudo()]
		[DataMemberAttribute(Name="WFNSCndCode", Order=7)]
		public Nullable<short> gxTpr_Wfnscndcode
		{
			get {
				return sdt.gxTpr_Wfnscndcode ;
			}

			set {
				sdt.gxTpr_Wfnscndcode = ((short)(value!=null ? (short)(value.Value) : 0));
			}
		}

		[GxSeudo()]
		[DataMemberAttribute(Name="WFNSDefault", Order=8)]
		public Nullable<short> gxTpr_Wfnsdefault
		{
			get {
				return sdt.gxTpr_Wfnsdefault ;
			}

			set {
				sdt.gxTpr_Wfnsdefault = ((short)(value!=null ? (short)(value.Value) : 0));
			}
		}

		#endregion

		/// <summary>
		/// Gives a typed view of the base class's Sdt slot. The cast fails if that slot holds an
		/// object of another type.
		/// </summary>
		public SdtTWFNetwork1 sdt
		{
			get { 
				return (SdtTWFNetwork1)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContract deserialization does not run constructors, so sdt may still be null here.
		/// Creating it first keeps the property setters from dereferencing null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNetwork1() ;
			}
		}
		#region Flat Properties

		string md5Hash;
		[DataMemberAttribute(Name="gx_md5_hash", Order=23)]
		public string Hash
		{
			get {
				// getHash runs only while no hash is stored, and later reads reuse the cached
				// value. A value assigned through the setter replaces it and prevents
				// recomputation.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = getHash();
				}
				return md5Hash;
			}

			set {
				md5Hash = value ;
			}
		}
		#endregion
	}
}
