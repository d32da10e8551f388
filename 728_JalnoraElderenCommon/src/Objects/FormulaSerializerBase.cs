/*
 * Makes derived XmlSerializer types read and write through FormulaSerializer.BaseReader and
 * BaseWriter instead of the default reader and writer.
 */
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Objects
{
	internal abstract class FormulaSerializerBase : System.Xml.Serialization.XmlSerializer 
	{
		protected override XmlSerializationReader CreateReader() 
		{ 
			return new FormulaSerializer.BaseReader(); 
		} 
		protected override XmlSerializationWriter CreateWriter() 
		{ 
			return new FormulaSerializer.BaseWriter(); 
		} 
	}
}
