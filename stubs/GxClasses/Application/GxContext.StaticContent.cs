// Stand-in for GeneXus.Application.GxContext of GxClasses.dll (more of it, for the workflow's
// programs, issue 19): the base URL of the static content, which 446's pwfgetstaticcontentbaseurl
// reads. It is the setting WEB_IMAGE_DIR (the "static content base URL" property, 728's
// Properties); none set, no base.
using GeneXus.Configuration;

namespace GeneXus.Application
{
	public partial class GxContext
	{
		public string StaticContentBase
		{
			get { return Config.GetValueOf("WEB_IMAGE_DIR", out string value) ? value : ""; }
		}
	}
}
