using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The repository's key as a property: the record's other pieces read and write it (its JSON
	/// copy, the REST view, the API) and hold its field, and none declares the property.
	/// </summary>
	public partial class SdtRepository
	{
		[SoapElement(ElementName="RepId" )]
		[XmlElement(ElementName="RepId"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtRepository_Repid ;
			}

			set {
				gxTv_SdtRepository_Repid = value;
			}
		}
	}
}
