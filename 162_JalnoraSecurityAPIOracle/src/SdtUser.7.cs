using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The address of the user's photo: 182's usergetphoto (both namespaces) reads it and
	/// usersetphoto writes it (the photo's path as a URL); no piece of the record declares it.
	/// </summary>
	public partial class SdtUser
	{
		[XmlIgnore]
		public string gxTpr_Userphoto_gxi
		{
			get {
				return gxTv_SdtUser_Userphoto_gxi ;
			}

			set {
				gxTv_SdtUser_Userphoto_gxi = value;
			}
		}

		protected string gxTv_SdtUser_Userphoto_gxi = "" ;
	}
}
