/*
 * Writes a StandardVariable as a Variable element that holds only its Name attribute, for the Kmw
 * serializer that the KmwElement attribute ties to the class. The XML is built in memory and
 * passed to the writer as raw text.
 */
using System;
using System.IO;
using System.Xml;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.Parts.Variables
{
	internal class StandardVariableKmwSerializer : KmwElementSerializer
	{
		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			StandardVariable standardVariable = value as StandardVariable;

			if (standardVariable != null)
			{
				using (StringWriter stringWriter = new StringWriter())
				{
					using (XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter))
					{
						xmlWriter.WriteStartElement("Variable");
						xmlWriter.WriteAttributeString("Name", standardVariable.Name);
						xmlWriter.WriteEndElement();
					}

					// The XML writer is disposed before this point, so the closed element is in
					// the buffer. The text is then copied unchanged into the Kmw output.
					writer.WriteRaw(stringWriter.ToString());
				}
			}

			// Returns true for any value; when it is not a StandardVariable, nothing is written.
			return true; 
		}
	}

	[KmwElement(CustomSerializerType = typeof(StandardVariableKmwSerializer))]
	internal class StandardVariable : Variable
	{
		#region Constructors
		public StandardVariable(VariablesPart part)
			:base(part)
		{
			// Each variable made through this constructor is marked standard.
			base.IsStandard = true;
		}
		#endregion
	}
}
