/*
 * Chooses the text encoding when the inherited MemoryFirstFileWriter creates its stream: encoding
 * value 0 uses StreamWriter's default UTF-8 without BOM, and any other value uses UTF-8, with a
 * BOM only for UTF8includingBOM.
 */
using System.IO;
using System.Text;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Generators
{
	public class TemplateOutputWriter : MemoryFirstFileWriter
	{
		private readonly TEncoding m_Encoding;

		public TemplateOutputWriter(string fileName, TEncoding encoding)
			: base(fileName)
		{
			m_Encoding = encoding;
		}

		protected override StreamWriter GetWriter(string fileName)
		{
			if((int)m_Encoding == 0)
			{
				return new StreamWriter(fileName);
			}
			else
			{
				return new StreamWriter(fileName, false, new UTF8Encoding(m_Encoding == TEncoding.UTF8includingBOM));
			}
		}
	}
}
