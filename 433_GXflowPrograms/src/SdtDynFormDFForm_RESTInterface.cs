/*
 * Exposes an SdtDynFormDFForm to REST clients as a DataContract with eight ordered members, Order
 * 0 to 7, all read from and written to the inner object in sdt. Nullable ints let a client omit
 * the two size fields, and a missing value is stored as 0. The Elementos member converts the inner
 * element collection to and from a collection of SdtDynFormDFForm_ElementoFormulario_RESTInterface
 * items. checkSdt provides an inner object before deserialization starts, because every setter
 * writes through sdt.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Application;
using System.Collections.Generic;

 namespace GXflow.Programs {
	[DataContract(Name=@"DynFormDFForm", Namespace="DynForm")]
	public class SdtDynFormDFForm_RESTInterface : GxGenericCollectionItem<SdtDynFormDFForm>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDynFormDFForm_RESTInterface() : base()
		{	
		}

		public SdtDynFormDFForm_RESTInterface( SdtDynFormDFForm psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name="DFFormGUID", Order=0)]
		public  Guid gxTpr_Dfformguid
		{
			get { 
					return sdt.gxTpr_Dfformguid;
				}
			set { 
					sdt.gxTpr_Dfformguid = value;
				}
		}

		[DataMemberAttribute(Name="DFFormName", Order=1)]
		public  String gxTpr_Dfformname
		{
			get { 
					// Only DFFormName is passed through StringUtil.RTrim on read, while prefix and
					// help URL below are returned as stored.
					return StringUtil.RTrim( sdt.gxTpr_Dfformname);
				}
			set { 
					sdt.gxTpr_Dfformname = value;
				}
		}

		[DataMemberAttribute(Name="DFFormPmtWth", Order=2)]
		public Nullable< int >	gxTpr_Dfformpmtwth
		{
			get { 
					return sdt.gxTpr_Dfformpmtwth;
				}
			set { 
					// A null from the client becomes 0 through GetValueOrDefault, so an omitted
					// value and an explicit 0 end up the same in the inner object.
					sdt.gxTpr_Dfformpmtwth = (int)value.GetValueOrDefault();
				}
		}

		[DataMemberAttribute(Name="DFFormPmtHgh", Order=3)]
		public Nullable< int >	gxTpr_Dfformpmthgh
		{
			get { 
					return sdt.gxTpr_Dfformpmthgh;
				}
			set { 
					sdt.gxTpr_Dfformpmthgh = (int)value.GetValueOrDefault();
				}
		}

		[DataMemberAttribute(Name="DFFormPrefix", Order=4)]
		public  String gxTpr_Dfformprefix
		{
			get { 
					return sdt.gxTpr_Dfformprefix;
				}
			set { 
					sdt.gxTpr_Dfformprefix = value;
				}
		}

		[DataMemberAttribute(Name="DFFormHelpURL", Order=5)]
		public  String gxTpr_Dfformhelpurl
		{
			get { 
					return sdt.gxTpr_Dfformhelpurl;
				}
			set { 
					sdt.gxTpr_Dfformhelpurl = value;
				}
		}

		[DataMemberAttribute(Name="DFFormRunDLT", Order=6)]
		public bool gxTpr_Dfformrundlt
		{
			get { 
					return sdt.gxTpr_Dfformrundlt;
				}
			set { 
					sdt.gxTpr_Dfformrundlt = value;
				}
		}

		[DataMemberAttribute(Name="Elementos", Order=7)]
		public GxGenericCollection<SdtDynFormDFForm_ElementoFormulario_RESTInterface> gxTpr_Elementos
		{
			get { 
					// Every read builds a new wrapper collection over sdt.gxTpr_Elementos, so code
					// should not keep the returned object and expect it to track later changes.
					return new GxGenericCollection<SdtDynFormDFForm_ElementoFormulario_RESTInterface>(sdt.gxTpr_Elementos);
				}
			set { 
					// Does not replace the inner collection; it passes the existing
					// sdt.gxTpr_Elementos to value.LoadCollection. A null value throws
					// NullReferenceException.
					value.LoadCollection(sdt.gxTpr_Elementos);
				}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt, and the target of every property above.
		/// </summary>
		public SdtDynFormDFForm sdt
		{
			get { 
				return (SdtDynFormDFForm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is set during deserialization, when no constructor has run and
		/// sdt may still be null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDynFormDFForm() ;
			}
		}
	}
}
