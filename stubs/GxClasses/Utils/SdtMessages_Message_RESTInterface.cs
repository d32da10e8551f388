// Stand-in for GeneXus.Utils.SdtMessages_Message_RESTInterface of GxClasses.dll, the runtime
// library of the generated programs: the REST view of a program's message.
using System.Runtime.Serialization;

namespace GeneXus.Utils
{
	[DataContract(Name = "Messages.Message", Namespace = "Genexus")]
	public class SdtMessages_Message_RESTInterface : GxGenericCollectionItem<SdtMessages_Message>
	{
		public SdtMessages_Message_RESTInterface() : base(new SdtMessages_Message())
		{
		}

		public SdtMessages_Message_RESTInterface(SdtMessages_Message psdt) : base(psdt)
		{
		}

		private SdtMessages_Message sdt
		{
			get { return (SdtMessages_Message)Sdt; }
		}

		[DataMember(Name = "Id", Order = 0)]
		public string gxTpr_Id
		{
			get { return sdt.gxTpr_Id; }
			set { sdt.gxTpr_Id = value; }
		}

		[DataMember(Name = "Type", Order = 1)]
		public short gxTpr_Type
		{
			get { return sdt.gxTpr_Type; }
			set { sdt.gxTpr_Type = value; }
		}

		[DataMember(Name = "Description", Order = 2)]
		public string gxTpr_Description
		{
			get { return sdt.gxTpr_Description; }
			set { sdt.gxTpr_Description = value; }
		}
	}
}
