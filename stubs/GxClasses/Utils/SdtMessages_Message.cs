// Stand-in for GeneXus.Utils.SdtMessages_Message of GxClasses.dll, the runtime library of the
// generated programs: a message of a program (its id, its type: 0 warning, 1 error, and its
// text), as the Messages collections hold them.
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	[XmlRoot(ElementName = "Messages.Message", Namespace = "Genexus")]
	public class SdtMessages_Message : GxUserType
	{
		public SdtMessages_Message()
		{
			gxTpr_Id = string.Empty;
			gxTpr_Description = string.Empty;
		}

		public SdtMessages_Message(IGxContext context) : this()
		{
			this.context = context;
		}

		internal static SdtMessages_Message Error(string id, string description)
		{
			SdtMessages_Message message = new SdtMessages_Message();
			message.gxTpr_Id = id;
			message.gxTpr_Type = 1;
			message.gxTpr_Description = description;
			return message;
		}

		[XmlElement(ElementName = "Id")]
		public string gxTpr_Id { get; set; }

		[XmlElement(ElementName = "Type")]
		public short gxTpr_Type { get; set; }

		[XmlElement(ElementName = "Description")]
		public string gxTpr_Description { get; set; }
	}
}
