/*
 * A formula is a list of Token values that FormulaConverter turns into text and back. Its parent
 * supplies the model and the owning key used when its references are read. The parent can be a KB
 * object, an SDT item, an SDT item entity or a variable. GetReferences renders the tokens as text,
 * parses that text as an expression and yields each entity it finds; Attributes keeps only the
 * attribute keys. The formula can be persisted through the shared XML serializer, or through
 * runtime serialization as a JSON array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Common.Framework;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Parts.SDT;
using Jayrock.Json;
using Jayrock.Json.Conversion;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Objects
{
	[Serializable]
	[TypeConverter(typeof(FormulaConverter))]
	[CustomPropertyFeel(Suggest=true)] 
	[XmlRoot(ElementName="Formula")]
	public class Formula : List<Token>, IHasEntityReferences, ISerializable
	{
		/// <summary>
		/// Set only through the internal ParentModel setter; while it is null, ParentModel derives
		/// the model from Parent.
		/// </summary>
		private KBModel m_ParentModel;

        public Formula() {}
		public Formula(ITypedObject parent) 
		{
			Parent = parent;
		}
        
        [XmlIgnore]
		public ITypedObject Parent { get; set; }

		[XmlIgnore]
		public IEnumerable<EntityKey> Attributes
		{
			get
			{
				foreach (Jalnora.Udm.Framework.References.EntityReferenceTo reference in GetReferences(null))
				{
					// The reference converts implicitly to an EntityKey, and only keys of class
					// Attribute are yielded.
					EntityKey key = reference;
					if (key.Type == ObjClass.Attribute)
						yield return key;
				}
			}
		}

    
		[XmlIgnore]
		public KBModel ParentModel
		{
			get { return m_ParentModel ?? GetModel(Parent); }
			internal set { m_ParentModel = value; }
		}

		/// <summary>
		/// Tests the four supported parent kinds in turn; any other parent, or null, gives null
		/// because is is false for null.
		/// </summary>
		public static KBModel GetModel (ITypedObject parent)
		{
			if (parent is KBObject)
				return ((KBObject)parent).Model;
            if (parent is SDTItem)
                return ((SDTItem)parent).Model;
            if (parent is SDTItemEntity)
                return (KBModel)((SDTItemEntity)parent).Model;
            if (parent is Variable)
                return ((Variable)parent).Model;
            return null;
        }

        /// <summary>
        /// Yields the key of the owning object: the KB object itself, the SDT that holds an item or
        /// item entity, or the object that holds a variable.
        /// </summary>
        private EntityKey GetParentOwner(ITypedObject  parent)
        {
			if (parent is KBObject)
				return ((KBObject)parent).Key;
			if (parent is SDTItem)
				return ((SDTItem)parent).SDT.Key;
            if (parent is SDTItemEntity)
                return ((SDTItemEntity)parent).SDT.Key;
            if (parent is Variable)
                return ((Variable)parent).KBObject.Key;
            return null;
        }
		
		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			FormulaConverter converter = new FormulaConverter();
			// References are found by parsing the rendered text, not by walking the tokens, so the
			// text form must parse as an expression.
			object textFormula = converter.ConvertTo(this, typeof(string));

			if (textFormula != null)
			{
				EntityKey parent = GetParentOwner(this.Parent);
				// This reads this.Parent.Model directly, not ParentModel, so Parent must be set
				// here and an explicitly set model is ignored.
				ParserInfo pInfo = new ParserInfo(this.Parent.Model, ParserType.Expression);
				pInfo.Flags.Normalized = false;
				
				foreach (EntityReference reference in SourceHelper.GetReferences(textFormula.ToString(), pInfo, this.Parent.Model, parent))
					yield return new EntityReferenceTo(reference);
			}
		}

		

		/// <summary>
		/// Parsing uses the invariant culture, so the result does not vary with locale, and the as
		/// cast gives null if the converter returns anything but a Formula.
		/// </summary>
		public static Formula Parse(string value, Attribute attribute, Jalnora.Elderen.Common.Collections.AttributeCollection attributeCollection)
		{
			FormulaConverter converter = new FormulaConverter();
			FormulaTypeDescriptorContext context = new FormulaTypeDescriptorContext(attribute, attributeCollection);
			return (converter.ConvertFrom(context, CultureInfo.InvariantCulture, value) as Formula);
		}

		/// <summary>
		/// A formula of the attribute with no attribute collection as its scope.
		/// </summary>
		public static Formula Parse(string value, Attribute attribute)
		{
			return Parse(value, attribute, null);
		}

		public override string ToString()
		{
			FormulaConverter converter = new FormulaConverter();
			return (string)converter.ConvertTo(this, typeof(string));
		}

		#region Serialization 

		private static XmlSerializer serializer = new FormulaSerializer();
		internal static XmlSerializer GetSerializer()
		{
			return serializer;
		}

		#region ISerializable Implementation
		/// <summary>
		/// Reads the TokenList JSON array and appends one Token.Parse result per element, in array
		/// order; Parent is left unset.
		/// </summary>
		protected Formula(SerializationInfo info, StreamingContext context)
		{
			JsonArray arrayJson = (JsonArray)JsonConvert.Import(info.GetString("TokenList"));
			foreach (object item in arrayJson)
			{
				Add(Token.Parse(item.ToString()));
			}
		}

		/// <summary>
		/// Populates a <see cref="SerializationInfo"/> with the data needed to serialize the object.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to populate with data. </param>
		/// <param name="context">The destination (see <see cref="StreamingContext"/>) for this serialization.</param>
		/// <exception cref="ArgumentNullException">
		/// 	<para><paramref name="info"/> is <see langword="null"/></para>
		/// </exception>
		/// <exception cref="System.Security.SecurityException">
		/// 	<para>The caller does not have the required permission.</para>
		/// </exception>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes the list under TokenList, the key the deserializing constructor reads back.
			info.AddValue("TokenList", JsonConvert.ExportToString(this));
		}
		#endregion
		#endregion
    }
}
