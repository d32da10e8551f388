/*
 * Abstract XmlSerializer whose reader and writer factories return fresh BaseReader and BaseWriter
 * instances; StringPropertySerializer overrides both so that injected ones are used first.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Jalnora.Common.Properties
{
	internal abstract class StringPropertySerializerBase : XmlSerializer
	{
		protected override XmlSerializationReader CreateReader()
		{
			return new StringPropertySerializer.BaseReader();
		}
		protected override XmlSerializationWriter CreateWriter()
		{
			return new StringPropertySerializer.BaseWriter();
		}
	}
}
