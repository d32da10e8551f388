/*
 * Exposes an activity set to data-contract (REST) serialization as a thin view over a wrapped
 * instance reached through sdt. Every member reads from or writes to that instance, so the wrapper
 * holds no data of its own. String getters drop trailing blanks, while setters store values as
 * received. checkSdt runs before deserialization fills members, so sdt exists by the time the
 * setters dereference it.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PelnoDor.Programs;


namespace GXflow.Programs
{
	[DataContract(Name = @"WFSDTXPDLActivitySet", Namespace = "GXflow")]
	public class SdtWFSDTXPDLActivitySet_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLActivitySet>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTXPDLActivitySet_RESTInterface() : base()
		{	
		}

		public SdtWFSDTXPDLActivitySet_RESTInterface( SdtWFSDTXPDLActivitySet psdt ) : base(psdt)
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

		[DataMember(Name="Activities", Order=2)]
		public GxGenericCollection<SdtWFSDTXPDLActivity_RESTInterface> gxTpr_Activities
		{
			get {
				// Builds a new collection wrapper around the wrapped object's Activities on every
				// read. The setter instead passes that collection to LoadCollection on the
				// incoming value, so the wrapped object keeps its own collection instance.
				return new GxGenericCollection<SdtWFSDTXPDLActivity_RESTInterface>(sdt.gxTpr_Activities);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Activities);
			}
		}

		[DataMember(Name="Transitions", Order=3)]
		public GxGenericCollection<SdtWFSDTXPDLTransition_RESTInterface> gxTpr_Transitions
		{
			get {
				return new GxGenericCollection<SdtWFSDTXPDLTransition_RESTInterface>(sdt.gxTpr_Transitions);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Transitions);
			}
		}
		public SdtWFSDTXPDLActivitySet sdt
		{
			get { 
				return (SdtWFSDTXPDLActivitySet)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTXPDLActivitySet() ;
			}
		}
	}
}
