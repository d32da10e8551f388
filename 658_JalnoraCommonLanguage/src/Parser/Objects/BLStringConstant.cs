/*
 * Represents a quoted string literal that may also name a KBObject. Validation first marks the
 * node as a string constant. When the expected type allows an object reference, it resolves the
 * unquoted text to an accessible object or a missing-object placeholder. It then turns the node
 * into an OBJECT_NAME reference tagged with that object. Tokenize reuses the tagged object, or
 * resolves the name again, to emit a PART token and an OBJECT_NAME token carrying the object id.
 * StartStringIndex sets how many leading characters precede the string body, and one trailing
 * character is always dropped.
 */
using System;
using System.Linq;

using Jalnora.Common.Collections;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Resolvers;
using Msg = Jalnora.Common.Language.Resources.Messages;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.TypeInfo;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal	class	BLStringConstant	:	BLConstant, IParserStringConstant
	{
		/// <summary>
		/// Strips the first and last characters when the first is a delimiter; for example, a
		/// five-character text starting with a delimiter keeps its middle three. Other texts, null
		/// included, are returned as they are.
		/// </summary>
		public override object GetValueToCompare()
		{
			string	value	= this.Text;
			if (!string.IsNullOrEmpty(value) && value.Length > 0 && StringHelper.IsDelimiterChar(value[0]))
				value	= value.Substring(1, value.Length - 2);
			return value;
		}

		#region IParserNode Members
		public override void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
		{				
			// Only a node that validation turned into an object reference takes this path.
			if (Token == (int)TokensIds.OBJECT_NAME)
			{
				KBObject obj	= Tag as KBObject;
				if (obj == null)
				{
					// The body lies between StartStringIndex leading characters and one trailing
					// character; with index 1, a text of length 5 gives Substring(1, 3).
					string	name = this.Text.Substring(this.StartStringIndex, this.Text.Length - (this.StartStringIndex + 1));
					if(!String.IsNullOrEmpty(name)) // If String is empty then there's nothing to compare.
					{
						// A failed resolution leaves obj null, which leads to a trace warning and
						// the plain token path below.
						if(Resolvers.ProgramResolver.GetAccessibleObjectByName(validationdata, name, ParserGetObject.AllObjects, false) is ResolveResult result && result.IsMatch )
							obj	= result.Match;
					}
				}
				if (obj == null)
					TraceManager.Warn("[PARSER] Wrong token for expression '" + this.Text + "'; not object found with that name", null);
				if (obj != null)
				{
					int partId;
					// The PART token, emitted before the name token, carries the object class id
					// when the data knows it; otherwise it carries the type name with id 0.
					if(validationdata.TryGetObjectClass(obj, out partId))
						tokenhandler.SetToken((int)TokensIds.PART, Row, CharPosition, null, partId);
					else
						tokenhandler.SetToken((int)TokensIds.PART, Row, CharPosition, obj.Type.ToString(), 0);
					
					tokenhandler.SetToken(Token, Row, CharPosition, Text, obj.Id);
					// Returning here skips base tokenizing once the object tokens are emitted.
					return;
				}
			}

			base.Tokenize(tokenhandler, validationdata);
		}

		public override bool Validate(IParserData validationdata)
		{
			return Validate(validationdata, ExpressionType.None);
		}

		private static ExpressionType VALID_TYPES = ExpressionType.ObjectReference | ExpressionType.StringConstant | ExpressionType.Kind;
		public override bool Validate(IParserData validationdata, ExpressionType expectedtype)
		{
			bool	returnValue	= true;
			// Token and code are reset on every call, so revalidating drops an earlier object
			// resolution unless it resolves again.
			Token = (int)TokensIds.STRING_CONSTANT;
			Code = ExpressionType.StringConstant;
			if ((expectedtype & (ExpressionType.ObjectReference | ExpressionType.StringObjectReference)) != 0) // Can be resolved to an String Constant or to an ObjectReference (ex: FileAsChar(EldeRen.Programs.xpmversion.xpm) )
			{
				ResolveResult	objret	= null;
				string	s	= this.Text.Substring(this.StartStringIndex, this.Text.Length - (this.StartStringIndex + 1)).Trim();
				// Any resolver exception is swallowed and treated as no match.
				try
				{
					objret	= ProgramResolver.GetAccessibleObjectByName(validationdata, s, (expectedtype & ExpressionType.StringObjectReference) != 0);
				}
				catch
				{
				}
				KBObject obj	= (objret != null && objret.IsMatch) ? objret.Match : null;

				// When a to-be-defined object cannot be created, a missing-object placeholder
				// stands in; if none exists, the node stays a string constant and validation
				// succeeds.
				if (obj == null && !validationdata.CanCreateToBeDefinedObject(s))
				{
					obj	= MissingKBObject.GetFor(validationdata.Info.Model, "Objects", s);
					if (obj == null)
						return returnValue;
				}

				// Reaching here with obj null means a to-be-defined object is allowed, and only
				// then is ambiguity an error that lists every match's full name.
				if (obj == null && objret != null && objret.IsAmbiguous)
				{
					validationdata.WriteError(Row, CharPosition, Msg.FormatSRC0226_AmbiguityBetweenObjects(this.Text, Msg.FormatConflictingObjectsListAdditionalInfo(string.Join(Msg.ListItemSeparator, objret.Matches.Select(x => x.GetFullName())))), null);
					returnValue	= false;
				}
				else if (obj == null || obj is MissingKBObject)
				{
					validationdata.WriteMessage(System.Diagnostics.TraceLevel.Info, Row, CharPosition, Msg.FormatSRC0246_CallToBeDefinedObject(this.Text), null);
				}
				// Resolved and to-be-defined references alike become OBJECT_NAME, and Tag holds
				// the object, possibly null, for Tokenize to read.
				Token = (int)TokensIds.OBJECT_NAME;
				Code = ExpressionType.ObjectReference;
				Tag = obj;
			}
			else if (expectedtype == ExpressionType.Kind)
			{
				Code = ExpressionType.Kind;
			}
			return returnValue;
		}

		public override bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// Accepts when the base does, when a validated string constant is expected as an
			// object reference, or when an unvalidated node (Code None) meets any of VALID_TYPES.
			return base.ValidateType(typeinfo, currentlevel, maxlevel) || 
				(Code == ExpressionType.StringConstant && (typeinfo.ExpectedType & ExpressionType.ObjectReference) == ExpressionType.ObjectReference) ||
				(Code == ExpressionType.None && (typeinfo.ExpectedType & VALID_TYPES) != ExpressionType.None);
		}
		#endregion

		/// <summary>
		/// Count of leading characters before the string body; the body always ends one character
		/// before the end of Text.
		/// </summary>
		protected virtual int StartStringIndex
		{
			get { return 1; }
		}

		#region Constructors
		public	BLStringConstant()	:	base()	{	}
		public	BLStringConstant(StringConstant stringconstant)	:	base(stringconstant)	{	}
		internal	BLStringConstant(IParserStringConstant stringconstant)	:	base(stringconstant)	{	}
		#endregion
	}
}
