/*
 * Serializes a document's form definitions through the Kmw framework. GetItems pairs each
 * definition with its form class, taken from the definition or looked up by its id, drops forms
 * with no class, and wraps the rest in FormInfo, whose properties become named elements.
 * KmwFormIsDefault then leaves out the canvas of default definitions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Elderen.Common.Parts.Form
{
	internal class FormKmwCollection : KmwCollectionEnumerator
	{
		public override IEnumerable<object> GetItems(object container, object collection, SerializationContext context)
		{
			// Anything other than an int-keyed FormDefinition dictionary raises an exception.
			var col = collection as IDictionary<int, FormDefinition>;
			if (!(collection is IDictionary<int, FormDefinition>))
				throw new ArgumentNullException("collection");

			// The LINQ query is deferred, so class lookups happen only as the serializer
			// enumerates it.
			return col
				   .Select(form =>
					{
						FormClass @class = form.Value.FormClass ?? FormClassManager.Get(form.Value.Model, form.Key);
						return new { form, formClass = @class };
					})
				   .Where(a => a.formClass != null)
				   .Select(a => new FormInfo(a.formClass, a.form.Value)
				   );
		}

		#region nested classes
		[KmwElement(Name = FormKmwNames.FORM)]
		public class FormInfo
		{
			private readonly FormClass m_Class;
			private readonly FormDefinition m_FormDefinition;

			public FormInfo(FormClass _class, FormDefinition formDef)
			{
				m_Class = _class;
				m_FormDefinition = formDef;
			}

			[KmwElement(Name = FormKmwNames.TYPE)]
			public string Type
			{
				get
				{
					return m_Class.Type.ToString();
				}
			}

			[KmwElement(Name = FormKmwNames.CLASS)]
			public string Class
			{
				get
				{
				return m_Class.Name;
			}
			}

			[KmwElement(Name = FormKmwNames.CLASS_GUID)]
			public Guid ClassGuid
			{
				get
				{
				return m_Class.Guid;
			}
			}

			[KmwElement(Name = FormKmwNames.SIZE_UNIT)]
			public string SizeUnit
			{
				get
				{
					// Text forms are measured in characters, all others in pixels.
					return m_Class.Type == FormType.Text ? "ch" : "px";
				}
			}

			[KmwElement(Name = FormKmwNames.INFO)]
			public FormDefinition Info
			{
				get
				{
					return m_FormDefinition;
				}
			}

			[KmwElement(Name = FormKmwNames.CANVAS)]
			public FormContainer Canvas
			{
				get
				{
					return m_FormDefinition.Canvas;
				}
			}
		}

		public class KmwFormIsDefault : KmwPropertyFilter
		{
			public override bool ShouldSerialize(object container, string property, object value, SerializationContext context)
			{
				// Every property except the canvas is written; the canvas is skipped when the
				// definition is the default.
				return !property.Equals(FormKmwNames.CANVAS) || !((FormInfo)container).Info.IsDefault;
			}
		}

		#endregion
	}
}
