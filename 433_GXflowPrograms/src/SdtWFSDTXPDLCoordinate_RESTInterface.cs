/*
 * Data-contract view of a coordinate for REST transport that keeps no data itself and forwards X
 * and Y to the wrapped instance reached through sdt. Getters drop trailing blanks, so "5  " is
 * sent as "5", while setters store what they receive.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace GXflow.Programs
{
	[DataContract(Name = @"WFSDTXPDLCoordinate", Namespace = "GXflow")]
	public class SdtWFSDTXPDLCoordinate_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLCoordinate>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTXPDLCoordinate_RESTInterface() : base()
		{	
		}

		public SdtWFSDTXPDLCoordinate_RESTInterface( SdtWFSDTXPDLCoordinate psdt ) : base(psdt)
		{	
		}



		[DataMember(Name="X", Order=0)]
		public string gxTpr_X
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_X);
			}
			set { 
				sdt.gxTpr_X = value;
			}
		}

		[DataMember(Name="Y", Order=1)]
		public string gxTpr_Y
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Y);
			}
			set { 
				sdt.gxTpr_Y = value;
			}
		}
		public SdtWFSDTXPDLCoordinate sdt
		{
			get { 
				return (SdtWFSDTXPDLCoordinate)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Makes sure sdt exists before deserialization calls the setters, which dereference it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTXPDLCoordinate() ;
			}
		}
	}
}
