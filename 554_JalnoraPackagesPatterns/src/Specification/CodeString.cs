/*
 * Wraps source code text so that property grids convert it through CodeStringConverter, its entity
 * references can be collected, and its text can be indexed as language content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Packages.Patterns.Custom;

namespace Jalnora.Packages.Patterns.Specification
{
	[TypeConverter(typeof(CodeStringConverter))]
	[CustomPropertyFeel(Suggest = true)]
	public class CodeString : IHasEntityReferences, IIndexable
	{
		private string m_Data;

		public CodeString(string data)
		{
			m_Data = data;
		}

		public string Data
		{
			get { return m_Data; }
		}

		/// <summary>
		/// Two code strings are equal when their text is equal, which keeps equality consistent
		/// with GetHashCode; any object that is not a CodeString compares unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is CodeString))
				return false;

			return this.Data.Equals(((CodeString)obj).Data);
		}

		public override int GetHashCode()
		{
			return this.Data.GetHashCode();
		}

		#region IHasEntityReferences Members

		/// <summary>
		/// References are found by parsing the text with the parser settings resolved from the
		/// context, as done in CodeStringConverter.GetReferences.
		/// </summary>
		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			return CodeStringConverter.GetReferences(this, context);
		}

		IContentAnalyzer IIndexable.Analyzer
		{
			get
			{
				return null;
			}
		}

		IndexableContent IIndexable.Content
		{
			get
			{
				// The raw text is what gets indexed, tagged as language content.
				return new IndexableContent(this.Data, ContentType.Language);
			}
		}

		#endregion
	}
}
