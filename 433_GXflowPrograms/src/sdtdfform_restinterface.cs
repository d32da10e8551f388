/*
 * Wraps a DFForm structured type so it can be serialized as a REST data contract. Each property
 * reads from and writes to the wrapped sdt object. Nullable integer inputs with no value are
 * stored as 0. A lazily computed hash travels with the serialized form.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// Properties forward to the wrapped SdtDFForm held by the GxGenericCollectionItem base, so
	/// both share one set of values.
	/// </summary>
	[DataContract(Name="DFForm", Namespace="GXflow")]
	public class SdtDFForm_RESTInterface : GxGenericCollectionItem<SdtDFForm>, IRequiresSessionState
	{
		 /// <summary>
		 /// Leaves the wrapped object unset; checkSdt supplies one before deserialization fills the
		 /// properties.
		 /// </summary>
		 public SdtDFForm_RESTInterface(  ) : base()
		{
		}

		public SdtDFForm_RESTInterface( SdtDFForm psdt ) : base(psdt)
		{
		}

		  [GxSeudo()]
		[DataMember( Name="DFFormId", Order=0 )]
		public Nullable<int> gxTpr_Dfformid
		{
			get { 
				return sdt.gxTpr_Dfformid;
			}

			set { 
																																																			// A request that omits the value or sends null
																																																			// stores default(int), so null in gives 0 back on
																																																			// the next read.
																																																			sdt.gxTpr_Dfformid = value.HasValue ? value.Value : default(int);
			}

		}

		[DataMember( Name="DFFormVer", Order=1 )]
		 [GxSeudo()]
		public Nullable<int> gxTpr_Dfformver
		{
			get { 
				return sdt.gxTpr_Dfformver;
			}

			set { 
																																																			sdt.gxTpr_Dfformver = value.HasValue ? value.Value : default(int);
			}

		}

		  [GxSeudo()]
		[DataMember( Name="DFFormGuid", Order=2 )]
		public Guid gxTpr_Dfformguid
		{
			get { 
				return sdt.gxTpr_Dfformguid;
			}

			set { 
				sdt.gxTpr_Dfformguid = (Guid)(value);
			}

		}

		  [GxSeudo()]
		[DataMember( Name="DFFormName", Order=3 )]
		public string gxTpr_Dfformname
		{
			get { 
				// The name is right-trimmed on output only; the stored value keeps its trailing
				// spaces.
				return StringUtil.RTrim( sdt.gxTpr_Dfformname);
			}

			set { 
				sdt.gxTpr_Dfformname = (string)(value);
			}

		}

		[DataMember( Name="DFFormAct", Order=4 )]
		 [GxSeudo()]
		public bool gxTpr_Dfformact
		{
			get { 
				return sdt.gxTpr_Dfformact;
			}

			set { 
				sdt.gxTpr_Dfformact = value;
			}

		}

		[DataMember( Name="DFFormPmtWth", Order=5 )]
		 [GxSeudo()]
		public Nullable<int> gxTpr_Dfformpmtwth
		{
			get { 
				return sdt.gxTpr_Dfformpmtwth;
			}

			set { 
																																																			sdt.gxTpr_Dfformpmtwth = value.HasValue ? value.Value : default(int);
			}

		}

		  [GxSeudo()]
		[DataMember( Name="DFFormPmtHgh", Order=6 )]
		public Nullable<int> gxTpr_Dfformpmthgh
		{
			get { 
				return sdt.gxTpr_Dfformpmthgh;
			}

			set { 
																																																			sdt.gxTpr_Dfformpmthgh = value.HasValue ? value.Value : default(int);
			}

		}

		[DataMember( Name="DFFormPrefix", Order=7 )]
		 [GxSeudo()]
		public string gxTpr_Dfformprefix
		{
			get { 
				// Unlike the name, the prefix is returned untrimmed.
				return sdt.gxTpr_Dfformprefix;
			}

			set { 
				sdt.gxTpr_Dfformprefix = (string)(value);
			}

		}

		[DataMember( Name="DFFormHelpURL", Order=8 )]
		 [GxSeudo()]
		public string gxTpr_Dfformhelpurl
		{
			get { 
				return sdt.gxTpr_Dfformhelpurl;
			}

			set { 
				sdt.gxTpr_Dfformhelpurl = (string)(value);
			}

		}

		[DataMember( Name="DFFormRunDLT", Order=9 )]
		 [GxSeudo()]
		public bool gxTpr_Dfformrundlt
		{
			get { 
				return sdt.gxTpr_Dfformrundlt;
			}

			set { 
				sdt.gxTpr_Dfformrundlt = value;
			}

		}

		public SdtDFForm sdt
		{
			get { 
				// Casts the base Sdt to the concrete type that every forwarding property relies
				// on.
				return (SdtDFForm)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Runs before any DataMember setter during deserialization, so the setters never write
		/// through a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDFForm() ;
			}
		}

		/// <summary>
		/// Computed on first read by getHash and cached in md5Hash, so later changes to the wrapped
		/// fields do not change it. A deserialized value set through the setter replaces the cached
		/// one.
		/// </summary>
		[DataMember( Name="gx_md5_hash", Order=24 )]
		public string Hash
		{
			get {
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)(getHash());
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
