/*
 * A StringStorage type whose default constructor stores null, while Null builds a new instance
 * holding an empty string on each access.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	class WebFormCompatibleXKMString : StringStorage
	{
		public WebFormCompatibleXKMString()
			: this(null)
		{
		}

		public WebFormCompatibleXKMString(string data)
			: base(data)
		{
		}

		public static WebFormCompatibleXKMString Null
		{
			get
			{
				return new WebFormCompatibleXKMString(string.Empty);
			}
		}
	}
}
