/*
 * Data-contract view of a transition for REST transport. Its eight members forward to the wrapped
 * instance reached through sdt, in the fixed order set by the Order values. String getters drop
 * trailing blanks, and setters store values as received. The nested ConnectorGraphicsInfo goes
 * through its own REST wrapper, which is created anew on every read.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace GXflow.Programs
{
	[DataContract(Name = @"WFSDTXPDLTransition", Namespace = "GXflow")]
	public class SdtWFSDTXPDLTransition_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLTransition>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTXPDLTransition_RESTInterface() : base()
		{	
		}

		public SdtWFSDTXPDLTransition_RESTInterface( SdtWFSDTXPDLTransition psdt ) : base(psdt)
		{	
		}



		[DataMember(Name="Id", Order=0)]
		public string gxTpr_Id
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Id);
			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="Name", Order=1)]
		public string gxTpr_Name
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Description", Order=2)]
		public string gxTpr_Description
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Description);
			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="From", Order=3)]
		public string gxTpr_From
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_From);
			}
			set { 
				sdt.gxTpr_From = value;
			}
		}

		[DataMember(Name="To", Order=4)]
		public string gxTpr_To
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_To);
			}
			set { 
				sdt.gxTpr_To = value;
			}
		}

		[DataMember(Name="ConditionType", Order=5)]
		public string gxTpr_Conditiontype
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Conditiontype);
			}
			set { 
				sdt.gxTpr_Conditiontype = value;
			}
		}

		/// <summary>
		/// Reading wraps the current graphics object in a new wrapper. Writing stores the incoming
		/// wrapper's sdt, so a null value throws NullReferenceException.
		/// </summary>
		[DataMember(Name="ConnectorGraphicsInfo", Order=6)]
		public SdtWFSDTXPDLConnectorGraphicsInfo_RESTInterface gxTpr_Connectorgraphicsinfo
		{
			get {
				return new SdtWFSDTXPDLConnectorGraphicsInfo_RESTInterface(sdt.gxTpr_Connectorgraphicsinfo);
			}
			set { 
				sdt.gxTpr_Connectorgraphicsinfo = value.sdt;
			}
		}

		[DataMember(Name="AnimationId", Order=7)]
		public string gxTpr_Animationid
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Animationid);
			}
			set { 
				sdt.gxTpr_Animationid = value;
			}
		}
		/// <summary>
		/// Casts the base Sdt value, so the getter throws InvalidCastException if another type is
		/// stored there.
		/// </summary>
		public SdtWFSDTXPDLTransition sdt
		{
			get { 
				return (SdtWFSDTXPDLTransition)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialization sets the members; without it, every setter would dereference
		/// a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTXPDLTransition() ;
			}
		}
	}
}
