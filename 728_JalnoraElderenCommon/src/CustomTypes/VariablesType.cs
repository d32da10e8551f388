/*
 * Holds a variables definition as XML text and exposes the entity references it contains. Equality
 * and hashing are based on the XML string alone, so two instances with identical text are equal.
 * GetReferences finds the owning object through the descriptor context and deserializes the XML
 * into a new VariablesPart for it. It then yields one EntityReferenceTo per part reference, and
 * yields nothing when the context gives no object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class VariablesType : IHasEntityReferences
	{
		public VariablesType(string xml)
		{
			Xml = xml;
		}

		#region Properties
        public string Xml { get; set; }

        #endregion

        #region Overriden methods
        public override string ToString()
		{
			return Xml;
		}

		public override bool  Equals(object obj)
		{
			VariablesType var = obj as VariablesType;
			
			return var !=null && string.Equals(this.Xml, var.Xml, StringComparison.InvariantCulture);
		}

		public override int GetHashCode()
		{
			return Xml.GetHashCode();
		}

        /// <summary>
        /// This is an iterator, so the XML is deserialized only when the caller enumerates the
        /// result, and again on each new enumeration.
        /// </summary>
        public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
        {
            KBObject obj = PropertyContextHelper.GetObject(context);
            if (obj != null)
            {
                VariablesPart part = new VariablesPart(obj);
                VariableTransformation.Deserialize(this.Xml, part);   
                foreach (var reference in part.GetPartReferences())
                {
                    yield return new EntityReferenceTo(reference);
                }
            }
        }

        #endregion
    }
}
