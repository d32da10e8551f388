/*
 * Keeps the source text of an object part, checks it, and converts it to and from its stored form
 * through one shared SourceValidator. Saving runs ParseTokens with the sixth argument false and
 * encodes the result as UTF-8. Loading decodes UTF-8 and runs ParseTokens with that argument true
 * to rebuild Source. Validation, the reference list and public-method extraction each parse Source
 * again when they are called. The two public-method caches are rebuilt whenever the part is Dirty
 * or the cache is null, and each modification stores a new LastModification value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using BinaryStream = Jalnora.Common.BinaryStream;
using Jalnora.Udm.Framework.References;
using EldeRen.Grammar.SuperAppSource;
using EldeRen.Grammar.Utils;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("A8F25F17-955F-4803-B0EE-626AE2B5EE20")]
	[KBObjectPartDescriptor("SuperAppSource", "Jalnora.Elderen.Common.Resources.Images, SuperAppSourcePart", Description = "Super App Source", HasInterface = true)]
	public class SuperAppSourcePart : SourcePart, IPublicMethodsInfo, IHasVariableReferences
	{
		/// <summary>
		/// Token ids used by ParseSource: a token with the first id is rewritten as a token of the
		/// second id followed by one of the third, all at the same row and column.
		/// </summary>
		private const int ObjectReferenceToken = 104;
		private const int ObjectReferenceTypeToken = 27;
		private const int ObjectReferenceIdToken = 28;

		private readonly SourceValidator m_Parser = new SourceValidator();

		/// <summary>
		/// Object classes a reference may resolve to in CheckReference, SerializeData,
		/// DeserializeData and GetPartReferences; ParseSource passes its own, wider list instead.
		/// </summary>
		private readonly List<Guid> m_AllowedTypes = new List<Guid>
		{
			ObjClass.SDPanel,
			ObjClass.Dashboard,
			ObjClass.DataProvider,
			ObjClass.Procedure
		};

		/// <summary>
		/// Rebuilt by GetPublicMethods when the part is Dirty or when this field is still null.
		/// </summary>
		private BaseCollection<Signature> m_PublicMethods;

		private IEnumerable<string> m_NormalizedPublicMethods;


		internal List<Guid> AllowedTypes
		{
			get { return m_AllowedTypes; }
		}

		/// <summary>
		/// Resolves fullName inside module against m_AllowedTypes only; when nothing matches,
		/// objGUID stays Guid.Empty and false is returned.
		/// </summary>
		public bool CheckReference(Module module, string fullName, out Guid objGUID)
		{
			bool referenceFound = false;

			objGUID = Guid.Empty;
			KBObject parsedObject = ParserUtils.GetParsedObject(module, m_AllowedTypes, Model.Objects, fullName);
			if (parsedObject != null)
			{
				objGUID = parsedObject.Guid;
				return true;
			}

			return referenceFound;
		}

		public override bool ValidateData(OutputMessages output)
		{
			// When Source is empty, the base result is returned unchanged; otherwise the parser's
			// verdict replaces it.
			bool result = base.ValidateData(output);

			if (!string.IsNullOrEmpty(Source))
			{
				List<string> referencedObjects;
				List<string> referencedVariables;
				bool referenceToSD;

				result = m_Parser.Validate(Source, Model.Objects, out referencedObjects, out referencedVariables, out referenceToSD, output);

				// The checks stop at the first failure, adding one error and returning false: an
				// unresolved object, then an undeclared variable, then a service placeholder in an
				// object that is not an interface.
				if (result)
				{
					foreach (string refObj in referencedObjects)
					{
						Guid objGUID;
						if (!CheckReference(Module, refObj, out objGUID))
						{
							output.Add(new OutputError(string.Format("Object Reference {0} not found.", refObj)));
							return false;
						}
					}
					foreach (string s in referencedVariables)
					{
						// Referenced variables must be declared in the owning object's
						// VariablesPart.
						if (KBObject.Parts.Get<VariablesPart>().GetVariable(s) == null)
						{
							output.Add(new OutputError(string.Format("Variable  {0} not defined.", s)));
							return false;
						}
					}
					if (referenceToSD && !KBObject.IsInterface)
					{
						output.Add(new OutputError("Service placeholder only valid in interface."));
						return false;
					}
				}
			}
			return result;
		}

		protected override string GetSerializedValue(object value)
		{
			return value as string;
		}

		protected override byte[] SerializeData()
		{
			IList<Guid> guidsReferenced;
			// Errors from this parse go to a new OutputMessages that is then discarded, so a
			// failed conversion adds nothing to any caller's messages.
			string sf = m_Parser.ParseTokens(
				Source,
				Module,
				Model.Objects,
				m_AllowedTypes,
				new List<Guid>(),
				false,
				KBObject.IsInterface,
				new OutputMessages(),
				out guidsReferenced);
			return System.Text.Encoding.UTF8.GetBytes(sf);
		}

		protected override void DeserializeData(byte[] data)
		{
			string s = System.Text.Encoding.UTF8.GetString(data);
			IList<Guid> guidsReferenced;
			Source = m_Parser.ParseTokens(
				s,
				Module,
				Model.Objects,
				m_AllowedTypes,
				new List<Guid>(),
				true,
				KBObject.IsInterface,
				new OutputMessages(),
				out guidsReferenced);
		}

		/// <summary>
		/// Returns false without reading the stream; only the byte-array overload restores Source.
		/// </summary>
		protected override bool DeserializeData(BinaryStream data)
		{
			return false;
		}

		/// <summary>
		/// Parses Source when the result is enumerated and yields one direct reference of weight 1
		/// from this part to each object GUID the parser reports.
		/// </summary>
		public override IEnumerable<EntityReference> GetPartReferences()
		{
			OutputMessages lastErrorList = new OutputMessages();
			IList<Guid> guidsReferenced;
			m_Parser.ParseTokens(Source,
				Module,
				Model.Objects,
				m_AllowedTypes,
				new List<Guid>(),
				false,
				KBObject.IsInterface,
				lastErrorList,
				out guidsReferenced);

			foreach (Guid guid in guidsReferenced)
			{
				KBObject rp = Model.Objects.Get(guid);
				yield return new EntityReference(
					Model,
					Key,
					new EntityReferenceTo(rp.Key, 1, ReferenceType.Direct));
			}
		}

		/// <summary>
		/// Streams the tokens of source into the tokenizer. Object reference tokens are resolved
		/// among procedures, data providers, web panels, SD panels and transactions, and are
		/// re-emitted as three tokens: the original id with no text, a type token, and an id token
		/// carrying the object's name and id. Any exception is logged and false is returned.
		/// </summary>
		public bool ParseSource(ParserInfo info, IKBModelObjects modelObjects, string source, IParserTokenizer tokenizer, OutputMessages output)
		{
			bool result = false;
			try
			{
				IEnumerable<SuperAppToken> lst = m_Parser.TokenizePart(info, modelObjects, source, tokenizer, output);
				foreach (SuperAppToken token in lst)
				{
					if ((int)token.Id == ObjectReferenceToken)
					{
						KBObject rp = ParserUtils.GetParsedObject(info.CurrentModule,
								new List<Guid>
								{
									ObjClass.Procedure,
									ObjClass.DataProvider,
									ObjClass.WebPanel,
									ObjClass.SDPanel,
									ObjClass.Transaction
								}, modelObjects, token.Text);
						tokenizer.SetToken((int)token.Id, token.row, token.col, null, 0);
						int typeAbbr;
						// Passes the short class code as a number with null text when the type has
						// one; otherwise it passes the type GUID as text with 0.
						if (ObjClass.TryToShortObjClass(rp.Type, out typeAbbr))
						{
							tokenizer.SetToken(ObjectReferenceTypeToken, token.row, token.col, null, typeAbbr);
						}
						else
						{
							tokenizer.SetToken(ObjectReferenceTypeToken, token.row, token.col, rp.Type.ToString(), 0);
						}

						tokenizer.SetToken(ObjectReferenceIdToken, token.row, token.col, rp.Name, rp.Id);
					}
					else
					{
						tokenizer.SetToken((int)token.Id, token.row, token.col, token.Text, 0);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return result;
			}
			return true;
		}

		public IEnumerable<Signature> GetPublicMethods()
		{
			// Both out maps are keyed by the normalized method names that the same call returns.
			if (Dirty || m_PublicMethods == null)
			{
				List<string> normalizedPublicMethods;
				Dictionary<string, List<ServiceParameter>> publicMethodsParameters;
				Dictionary<string, string> publicMethodsVerbs;
				List<string> pathWIthVars;
				m_Parser.GetPublicMethods(Source, out normalizedPublicMethods, out publicMethodsParameters, out publicMethodsVerbs, out pathWIthVars);

				m_PublicMethods = new BaseCollection<Signature>();

				foreach (string normalizedPublicMethod in normalizedPublicMethods)
				{
					var definition = new RuleDefinition(publicMethodsVerbs[normalizedPublicMethod]) { VerbAttributes = "", PathAttributes = "" };

					foreach (var p in publicMethodsParameters[normalizedPublicMethod])
					{
						// The first letter is upper-cased and the rest lower-cased before the
						// variable lookup, so "cUSTOMERid" is looked up as "Customerid".
						string varName = p.Name.Substring(0, 1).ToUpper() + p.Name.Substring(1).ToLower();
						Variable var = KBObject.Parts.Get<VariablesPart>().GetVariable(varName);
						// "out:" gives PARM_OUT, "in:" and "optional:" both give PARM_IN, and any
						// other direction stays PARM_INOUT.
						RuleDefinition.ParameterAccess paramType = RuleDefinition.ParameterAccess.PARM_INOUT;
						if (p.Direction.Equals("out:"))
							paramType = RuleDefinition.ParameterAccess.PARM_OUT;
						else if (p.Direction.Equals("in:"))
							paramType = RuleDefinition.ParameterAccess.PARM_IN;
						else if (p.Direction.Equals("optional:"))
							paramType = RuleDefinition.ParameterAccess.PARM_IN;
						// A parameter with no matching variable is left out of the signature,
						// while the method itself is still added.
						if (var != null)
						{
							definition.AddParameter(var, paramType, true);
						}
					}
					this.m_PublicMethods.Add(new Signature(KBObject, definition));
				}
			}
			return m_PublicMethods.AsReadOnly();
		}

		/// <summary>
		/// Shares the parse with GetPublicMethods but caches the parser's path-with-variables list,
		/// not the normalized method names.
		/// </summary>
		internal IEnumerable<string> GetNormalizedPublicMethods()
		{
			if (Dirty || m_NormalizedPublicMethods == null)
			{
				List<string> normalizedPublicMethods;
				Dictionary<string, List<ServiceParameter>> publicMethodsParameters;
				Dictionary<string, string> publicMethodsVerbs;
				List<string> pathWIthVars;

				m_Parser.GetPublicMethods(Source, out normalizedPublicMethods, out publicMethodsParameters, out publicMethodsVerbs, out pathWIthVars);

				m_NormalizedPublicMethods = pathWIthVars;
			}
			return m_NormalizedPublicMethods;
		}

		public IEnumerable<EntityKey> GetPublicMethodDependencies()
		{
			return GetPublicMethods().SelectMany(signature => signature.GetDependencies());
		}

		public IEnumerable<VariableReference> GetReferencedVariables()
		{
			foreach (string name in SourceValidator.GetVariablesNames(this))
				yield return new VariableReference(name);
		}

		internal int LastModification { get; private set; }

		internal void IncrementModifications()
		{
			// A hash of a fresh GUID, so the value shows that a change happened but not the order
			// of changes, and two values can, rarely, be equal.
			LastModification = Guid.NewGuid().GetHashCode();
		}

		protected override void InternalSetModeModified(Entity.Modification modification, object data)
		{
			base.InternalSetModeModified(modification, data);
			IncrementModifications();
		}

		/// <summary>
		/// The part type id is read from this class's own Guid attribute.
		/// </summary>
		public SuperAppSourcePart(KBObject kbObject) : this(typeof(SuperAppSourcePart).GUID, kbObject) { }

		protected SuperAppSourcePart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }
	}
}
