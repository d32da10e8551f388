/*
 * An attribute carrying a file filter string, taken from the "Filter" argument when it is built
 * from custom attribute arguments.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class FileTypeFilterAttribute : Attribute
	{
		public FileTypeFilterAttribute ()
		{ 
		}
		
		public FileTypeFilterAttribute (CustomAttributeArgument args) 
		{
			Filter = args.GetValue("Filter");
		}

		public string Filter {get; set; }
	}
}
