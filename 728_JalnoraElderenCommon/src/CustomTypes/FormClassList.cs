/*
 * Declares a class with no members beyond a parameterless constructor.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;

using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class FormClassList
	{
		public FormClassList()
		{ }
	}
}
