/*
 * A file location that converts as ExeFileType. Its converter overrides CreateType, so text
 * converted back yields an ExeFileType rather than a plain FileType.
 */
using System.ComponentModel;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(ExeFileTypeConverter))]
	public class ExeFileType : FileType
	{
		public ExeFileType()
		{ }

		public ExeFileType(string location) : base(location) 
		{ }
	}
	
	public class ExeFileTypeConverter : FileTypeConverter
	{
		protected override object CreateType(string location)
		{
			return new ExeFileType(location);
		}
	}

}
