/*
 * A reference to a type by name, which validation resolves to a type id and tokenizing emits.
 * Validate looks the text up either through GetBCInfo on the current Transaction or as a GXObject
 * type in the model. It stores the resulting TypeId and sets the token to TYPE_VALUE. Tokenize
 * then emits that id in place of the text, so Validate must run first for the resolved form to
 * appear.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Language.Resources;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class   BLTypeReference : BLWordWithId, IParserTypeReference
	{
		#region IParserTypeReference Members
		/// <summary>
		/// Resolved type id; null before validation or when resolution fails.
		/// </summary>
		private string m_TypeReference	= null;
		#endregion
		
		#region IParserNode Members
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{
			if (this.m_TypeReference != null)
			{
				// The token text is the type id with id 0, followed by any blanks.
				tokenhandler.SetToken(this.Token, this.Row, this.CharPosition, this.m_TypeReference, 0);
				if (this.Blanks != null)
					this.Blanks.Tokenize(tokenhandler, validationdata);
			}
			else
				base.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool returnValue = base.Validate(validationdata, expectedtype);
			// Cleared first so that a failed lookup does not keep an earlier id.
			this.m_TypeReference = null;
			this.Token = (int)TokensIds.TYPE_VALUE;
			KBObject currentobject = validationdata.Info.CurrentObject;
			ITypedObjectInfo classinfo = null;
			// When the text's base name from GetBCBaseName equals the current transaction's name,
			// ignoring case, the type comes from that transaction; otherwise it is looked up by
			// name among the model's GXObject types.
			if (currentobject is Transaction && string.Compare(StructureInfoProvider.GetBCBaseName(this.Text), currentobject.Name, true) == 0)
			{
				classinfo = StructureInfoProvider.GetBCInfo(currentobject as Transaction, this.Text);
			}
			else
				classinfo = DataTypeProvider.GetProvider(validationdata.Info.Model).GetObjectInfoByName(validationdata.Info.Model, this.Text, ObjectBaseTypeValue.GXObject);
			if (classinfo != null)
				this.m_TypeReference = classinfo.TypeId;
			// An unresolved name reports SRC0211 and fails, even when base validation passed.
			if (this.m_TypeReference == null)
			{
				validationdata.WriteError(this.Row, this.CharPosition, Messages.FormatSRC0211_InvalidClass(this.Text), null);
				returnValue = false;
			}
			return returnValue;
		}
		#endregion
		
		#region Constructors
		public BLTypeReference(): base()
		{
		}

		public BLTypeReference(TypeReference typereference) : base(typereference)
		{
		}

		internal BLTypeReference(IParserTypeReference typereference) : base(typereference)
		{
		}
		#endregion
	}
}
