/*
 * Holds a service group's source text, checks it against the object's variables and the allowed
 * object types, and stores it as UTF-8. SerializeData and DeserializeData both run the text
 * through ParseTokens, with the flag false when writing and true when reading. GetPartReferences
 * parses the text again to list weak references to the objects it names. Public methods are parsed
 * from the source into signatures and cached while the part is not dirty. Marking the part
 * modified also sets LastModification to a new random value.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using EldeRen.Grammar.ServiceGroupSource;
using System.Linq;
using Jalnora.Elderen.Common.Resources;
using EldeRen.Grammar.Utils;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("9F577EC2-27F4-4CF4-8AD5-F3F50C9D69B5")]
	[KBObjectPartDescriptor("ServiceGroupSource", "Jalnora.Elderen.Common.Resources.Images, ServiceGroupSourcePart", Description = "Service Source", HasInterface = true)]
	public class ServiceGroupSourcePart : SourcePart, IPublicMethodsInfo, IHasVariableReferences
	{
		private readonly SourceValidator m_Parser = new SourceValidator();

		/// <summary>
		/// Object classes that a service reference may name; CheckReference and ParseTokens use
		/// this list.
		/// </summary>
		private readonly List<Guid> m_AllowedTypes = new List<Guid>() { ObjClass.Transaction, ObjClass.DataProvider, ObjClass.Procedure, ObjClass.Report };
		/// <summary>
		/// Only domains are accepted for constant references.
		/// </summary>
		private readonly List<Guid> m_AllowedConstantTypes = new List<Guid>() { ObjClass.Domain };

		public ServiceGroupSourcePart(KBObject kbObject)
			: this(typeof(ServiceGroupSourcePart).GUID, kbObject)
		{
		}

		protected ServiceGroupSourcePart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
		}

		internal List<Guid> AllowedTypes
		{
			get { return m_AllowedTypes; }
		}

		internal List<Guid> AllowedConstantTypes
		{
			get { return m_AllowedConstantTypes; }
		}

		private BaseCollection<Signature> m_PublicMethods = null;

		private IEnumerable<string> m_NormalizedPublicMethods = null;

		/// <summary>
		/// Returns true with the object's Guid when fullName resolves in module to an allowed
		/// class; otherwise it returns false with objGUID as Guid.Empty.
		/// </summary>
		public bool CheckReference(Module module, string fullName, out Guid objGUID)
		{
			bool result = false;

			objGUID = Guid.Empty;

			KBObject kbobject = ParserUtils.GetParsedObject(module, m_AllowedTypes, Model.Objects, fullName);
			if (kbobject != null)
			{
				objGUID = kbobject.Guid;
				return true;
			}
			return result;
		}

		public override bool ValidateData(OutputMessages output)
		{
			bool result = base.ValidateData(output);

			// A null or empty source skips every check below and keeps the base result.
			if (!String.IsNullOrEmpty(Source))
			{
				List<string> references, variables;
				bool hasPlaceholders;
				// Validate returns the names of referenced objects, the variables used and whether
				// placeholders appear. Each check below stops at its first failure.
				result = m_Parser.Validate(Source, Model.Objects, out references, out variables, out hasPlaceholders, output);
				if (result)
				{
					foreach (string reference in references)
					{
						Guid guid;
						if (!CheckReference(Module, reference, out guid))
						{
							output.Add(new OutputError("Object Reference " + reference + " not found."));
							return false;
						}
					}
					foreach (string variable in variables)
					{
						if (KBObject.Parts.Get<VariablesPart>().GetVariable(variable) == null)
						{
							output.Add(new OutputError("Variable  " + variable + " not defined."));
							return false;
						}
					}
					// Placeholders are allowed only when the owning object is an interface.
					if (hasPlaceholders && !KBObject.IsInterface)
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
			// Strings pass through unchanged; any other type gives null.
			return value as string;
		}

		protected override byte[] SerializeData()
		{
			string source;
			IList<Guid> references;
			// Parse messages go to a discarded OutputMessages, so serialization reports no parse
			// errors.
			source = m_Parser.ParseTokens(Source, Module, Model.Objects, m_AllowedTypes, m_AllowedConstantTypes, false, KBObject.IsInterface, new OutputMessages(), out references);

			return System.Text.Encoding.UTF8.GetBytes(source);
		}

		protected override void DeserializeData(byte[] data)
		{
			var source = System.Text.Encoding.UTF8.GetString(data);
			IList<Guid> references;
			Source = m_Parser.ParseTokens(source, Module, Model.Objects, m_AllowedTypes, m_AllowedConstantTypes, true, KBObject.IsInterface, new OutputMessages(), out references);
		}

		/// <summary>
		/// Loading from a binary stream isn't handled here and reports false.
		/// </summary>
		protected override bool DeserializeData(Jalnora.Common.BinaryStream data)
		{
			return false;
		}

		public override IEnumerable<Udm.Framework.References.EntityReference> GetPartReferences()
		{
			OutputMessages output = new OutputMessages();

			IList<Guid> references;
			m_Parser.ParseTokens(Source, Module, Model.Objects, m_AllowedTypes, m_AllowedConstantTypes, false, KBObject.IsInterface, output, out references);

			// Each referenced Guid becomes a weak business-component reference from this part.
			foreach (Guid guid in references)
			{
				KBObject reference = Model.Objects.Get(guid);
				yield return new EntityReference(Model, this.Key, new EntityReferenceTo(reference.Key, (int)ReferenceKind.BusinessComponent, ReferenceType.Weak));
			}
		}

		/// <summary>
		/// Feeds source tokens into tokenizer. If tokenizing throws, the exception is logged and
		/// false is returned; otherwise the result is true.
		/// </summary>
		public bool ParseSource(ParserInfo info, IKBModelObjects modelObjects, string source,
			IParserTokenizer tokenizer, OutputMessages output)
		{
			bool result = false;

			try
			{

				IEnumerable<ServiceGroupToken> tokens = m_Parser.TokenizePart(info, modelObjects, info.CurrentModule,
					AllowedTypes, AllowedConstantTypes, source, tokenizer, output);

				foreach (ServiceGroupToken token in tokens)
				{
					// A module token expands to three tokens at the same position: the raw token
					// without text, the object's class (a short code when one exists, else its
					// Guid as text), and the object's name with its Id. This lookup also accepts
					// web panels and SD panels.
					if (token.Id == TokensIds.ID_MODULE)
					{
						// Copied from ParserUtil.assignObjectReferenceToken to support sdt schema types
						KBObject kbObject = ParserUtils.GetParsedObject(info.CurrentModule,
							new List<Guid>() {ObjClass.Procedure, ObjClass.DataProvider, ObjClass.WebPanel, ObjClass.SDPanel, ObjClass.Transaction},
							modelObjects, token.Text);
						
						tokenizer.SetToken((int)token.Id, token.row, token.col, null, 0);
						int objClass;
						if (ObjClass.TryToShortObjClass(kbObject.Type, out objClass))
						{
							tokenizer.SetToken((int)TokensIds.TYPE_MODULE, token.row, token.col, null, objClass);
						}
						else
						{
							tokenizer.SetToken((int)TokensIds.TYPE_MODULE, token.row, token.col, kbObject.Type.ToString(), 0);
						}
						tokenizer.SetToken((int)TokensIds.MODULE, token.row, token.col, kbObject.Name, kbObject.Id);
					}
					else
					{
						tokenizer.SetToken((int)token.Id, token.row, token.col, token.Text, 0);
					}
				}
			}
			catch (Exception e)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
				return result;
			}
			return true;
		}

		public IEnumerable<Signature> GetPublicMethods()
		{
			// Rebuilt whenever the part is dirty or nothing is cached yet.
			if (Dirty || m_PublicMethods == null)
			{
				List<string> normalized;
				Dictionary<string, List<ServiceParameter>> parameters;
				Dictionary<string, List<string>> attributes;
				Dictionary<string, string> signatures;
				List<string> references;

				m_Parser.GetPublicMethods(Source, out normalized, out parameters, out attributes, out signatures, out references);

				m_PublicMethods = new BaseCollection<Signature>();
				foreach (string method in normalized)
				{
					RuleDefinition rd = new RuleDefinition(signatures[method]);
					rd.VerbAttributes = "";
					rd.PathAttributes = "";
					rd.SecurityPrefixAttributes = "";
					rd.SecurityModeAttribute = "";
					// An unquoted HTTP verb (GET, POST, PUT, PATCH, DELETE or OPTIONS, in any
					// case) is appended upper-cased to VerbAttributes. The gx-prefixed forms set
					// documentation or security fields, and everything else is appended to
					// PathAttributes.
					foreach (string att in attributes[method])
					{
						if (!att.StartsWith("\"") && (att.ToUpper().Equals("GET") || att.ToUpper().Equals("POST") || att.ToUpper().Equals("PUT") || att.ToUpper().Equals("PATCH") || att.ToUpper().Equals("DELETE") || att.ToUpper().Equals("OPTIONS")))
						{
							rd.VerbAttributes += att.ToUpper();
						}
						else if (att.StartsWith("gxdescatt:"))
						{
							// Drops the prefix, one character after it and the last character;
							// e.g. gxdescatt:"Lists orders" has length 24, so Substring(11, 12)
							// gives Lists orders.
							rd.UserDocumentation = att.Substring("gxdescatt:".Length + 1, att.Length - "gxdescatt:".Length - 2);
							rd.ModelDocumentation = rd.UserDocumentation;
						}
						else if (att.StartsWith("gxsecmode:"))
						{
							// Only the prefix is removed; the rest is kept as written.
							rd.SecurityModeAttribute = att.Substring("gxsecmode:".Length, att.Length - "gxsecmode:".Length);
						}
						else if (att.StartsWith("gxsecper:"))
						{
							// Trims like the description does; e.g. gxsecper:"abc" has length 14,
							// so Substring(10, 3) gives abc.
							rd.SecurityPrefixAttributes = att.Substring("gxsecper:".Length + 1, att.Length - "gxsecper:".Length - 2);
						}
						else
						{
							rd.PathAttributes += att;
						}
					}
					foreach (ServiceParameter parameter in parameters[method])
					{
						Variable variable;
						// The variable is looked up with the first letter upper-cased and the rest
						// lower-cased, so "orderID" looks up "Orderid".
						string name = parameter.Name.Substring(0, 1).ToUpper() + parameter.Name.Substring(1).ToLower();
						variable = KBObject.Parts.Get<VariablesPart>().GetVariable(name);

						// "out:" gives PARM_OUT, "in:" and "optional:" both give PARM_IN, and any
						// other direction stays in/out.
						RuleDefinition.ParameterAccess access = RuleDefinition.ParameterAccess.PARM_INOUT;

						if (parameter.Direction.Equals("out:"))
						{
							access = RuleDefinition.ParameterAccess.PARM_OUT;
						}
						else if (parameter.Direction.Equals("in:"))
						{
							access = RuleDefinition.ParameterAccess.PARM_IN;
						}
						else if (parameter.Direction.Equals("optional:"))
						{
							access = RuleDefinition.ParameterAccess.PARM_IN;
						}

						// A parameter with no matching variable is left out of the signature.
						if (variable != null)
						{
							rd.AddParameter(variable, access, true);
						}
					}
					m_PublicMethods.Add(new Signature(KBObject, rd));
				}
			}
			return m_PublicMethods.AsReadOnly();
		}

		internal IEnumerable<String> GetNormalizedPublicMethods()
		{
			if (Dirty || m_NormalizedPublicMethods == null)
			{
				List<string> normalized, signatures;
				Dictionary<string, List<ServiceParameter>> parameters;
				Dictionary<string, List<string>> attributes;
				Dictionary<string, string> names;

				// The value cached here is the last out argument. GetPublicMethods binds that same
				// position to references, not to its normalized list.
				m_Parser.GetPublicMethods(Source, out signatures, out parameters, out attributes, out names, out normalized);
				m_NormalizedPublicMethods = normalized;

			}
			return m_NormalizedPublicMethods;
		}

		public IEnumerable<EntityKey> GetPublicMethodDependencies()
		{
			return GetPublicMethods().SelectMany(signature => signature.GetDependencies());
		}

		public IEnumerable<VariableReference> GetReferencedVariables()
		{
			// Yields one reference for each variable name that GetVariablesNames finds in this
			// part.
			foreach (var name in SourceValidator.GetVariablesNames(this))
				yield return new VariableReference(name);
		}

		internal int LastModification { get; private set; }

		internal void IncrementModifications()
		{
			// A random hash, not a counter: it only shows that something changed, and two values
			// can't be compared for order.
			LastModification = Guid.NewGuid().GetHashCode();
		}

		protected override void InternalSetModeModified(Entity.Modification modification, object data)
		{
			base.InternalSetModeModified(modification, data);
			// Every modification gives LastModification a new value.
			IncrementModifications();
		}
	}
}
