/*
 * Turns a service-group parse tree into a flat list of ServiceGroupToken entries as the ANTLR walk
 * enters and leaves nodes, so the list order follows the walk order. Each token carries the source
 * line and the character index of the node's start or stop token. Service entries also fill
 * restMethods, a map from emitted entry name to lower-cased method text. An entry name seen twice
 * gets a method suffix, and the earlier tokens are renamed after the fact. The parameterSeparator
 * flag, shared by the parameter handlers, inserts commas between parameters and is cleared at the
 * end of each parameter list.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using EldeRen.Grammar.Utils;

namespace EldeRen.Grammar.ServiceGroupSource
{
public class ServiceGroupPartListenerTokenizer : ServiceGroupSourcePartListenerCommon
{
	/// <summary>
	/// True once a parameter has been emitted in the current list, so the next parameter is
	/// preceded by a COMMA token.
	/// </summary>
	bool parameterSeparator=false;
	int currentLine;
	public GrammarReferenceRewriter Grammar { get; }
	/// <summary>
	/// Every external service name seen so far, with one entry per occurrence; used to detect the
	/// second occurrence of a name.
	/// </summary>
	private readonly List<string> mappings = new List<string>();
	internal List<ServiceGroupToken> Tokens { get; set; } = new List<ServiceGroupToken>();
	/// <summary>
	/// Maps each emitted entry name to its method text; a name that turns out to be duplicated is
	/// re-keyed with its suffix.
	/// </summary>
	internal Dictionary<string, string> restMethods = new Dictionary<string, string>();
	/// <summary>
	/// Names seen more than once; from the third occurrence on, the suffix is applied directly
	/// without renaming earlier tokens.
	/// </summary>
	internal List<string> DuplicateMethodNames = new List<string>();

	public ServiceGroupPartListenerTokenizer(ITokenStream source, IKBModelObjects modelObjects, Module module, List<Guid> AllowedTyopes, List<Guid> AllowedConstantTyoes) : base()
	{
		// The rewriter is built in neither interface nor deserializing mode and with no
		// placeholder.
		Grammar = new GrammarReferenceRewriter(source, modelObjects, module, AllowedTyopes, AllowedConstantTyoes, false, false, null);
	}
	/// <summary>
	/// Returns the line unchanged; every emitted row passes through it.
	/// </summary>
	private int ConvertLineNo(int line) => line;

	public override void EnterServiceName([NotNull] ServiceGroupSourcePartParser.ServiceNameContext context)
	{
		base.EnterServiceName(context);
		int emitLine = ConvertLineNo(context.Start.Line);
		currentLine = emitLine;
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.SERVICE_GROUP_NAME,
			Text = context.GetText(),
			row = emitLine,
			col = context.Start.StartIndex
		});
	}
	/// <summary>
	/// Closes the group with an empty-text token at the position of the group's last token.
	/// </summary>
	public override void ExitServiceGroup([NotNull] ServiceGroupSourcePartParser.ServiceGroupContext context)
	{
		base.ExitServiceGroup(context);
		int emitLine = ConvertLineNo(context.Stop.Line);
		currentLine = emitLine;
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.SERVICE_GROUP_END,
			Text = "",
			row = emitLine,
			col = context.Stop.StartIndex
		});
	}
	public override void EnterExternal_service([NotNull] ServiceGroupSourcePartParser.External_serviceContext context)
	{
		base.EnterExternal_service(context);
		var objectName = context.Start.Text;
		int emitLine = ConvertLineNo(context.Start.Line);
		currentLine = emitLine;
		var methodName = objectName;
		string placeHolder = "";
		// Defaults to "get". An explicit method from restMethodAttri is lower-cased, and because
		// the flag is cleared at the end of this handler it applies only to this entry.
		string method="get";
		if (restMethodExplicit)
		{
			method = restMethodAttri.ToLower();
		}
		if (DuplicateMethodNames.Contains(objectName))
		{
				placeHolder = "__"+method;
		}
		else if (mappings.Contains(objectName))
		{
			// Second occurrence, e.g. "Foo" first seen as get and now as post. The earlier
			// restMethods key "Foo" becomes "Foo__get", and the first SERVICE_GROUP_ENTRY_NAME and
			// ID tokens with text "Foo" are renamed to "Foo__get". This entry then becomes
			// "Foo__post", and a third "Foo" with put takes the branch above and becomes
			// "Foo__put".
			DuplicateMethodNames.Add(objectName);
			var duplicatedMethod = restMethods[objectName];
			var fixtheerrorText = "__" + duplicatedMethod.ToLower();
			var methodNameNew = objectName + fixtheerrorText;
			restMethods.Remove(objectName);
			restMethods.Add(methodNameNew, duplicatedMethod);
			int index = Tokens.FindIndex(pt=> pt.Id==TokensIds.SERVICE_GROUP_ENTRY_NAME && pt.Text.Equals(objectName));
			var token=Tokens[index];
			token.Text =  methodNameNew;
			// The changed token is written back at the same index so its place in the list is
			// kept.
			Tokens.RemoveAt(index);
			Tokens.Insert(index, token);
			index = Tokens.FindIndex(pt =>pt.Id==TokensIds.ID && pt.Text.Equals(objectName));
			token=Tokens[index];
			token.Text = methodNameNew;
			Tokens.RemoveAt(index);
			Tokens.Insert(index, token);
			placeHolder = "__"+method;
		}


		// Without a duplicate the placeholder is empty and the entry keeps its plain name.
		methodName = objectName+placeHolder;
		mappings.Add(objectName);
		restMethods.Add(methodName,method);
		// Each entry emits its name twice, as an entry-name token and as an ID token, both at the
		// start of the node.
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.SERVICE_GROUP_ENTRY_NAME,
			Text = methodName,
			row = emitLine,
			col = context.Start.StartIndex
		});
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.ID,
			Text = methodName,
			row = emitLine,
			col = context.Start.StartIndex
		});
		restMethodExplicit = false;
	}
	public override void EnterServiceattribute([NotNull] ServiceGroupSourcePartParser.ServiceattributeContext context)
	{
		base.EnterServiceattribute(context);
		int emitLine = ConvertLineNo(context.Start.Line);
		currentLine = emitLine;
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.SERVICE_ATTRIBUTE_NAME,
			Text = context.GetText(),
			row = emitLine,
			col = context.Start.StartIndex
		});
		// The attribute's full text is emitted twice, as an attribute name and as a single string
		// token.
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.STRINGSINGLE,
			Text = context.GetText(),
			row = emitLine,
			col = context.Start.StartIndex
		});
	}

	public override void ExitServiceDefinition([NotNull] ServiceGroupSourcePartParser.ServiceDefinitionContext context)
	{
		base.ExitServiceDefinition(context);
		int emitLine = ConvertLineNo(context.Stop.Line);
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.SERVICE_END,
			Text = "",
			row = emitLine,
			col = context.Stop.StartIndex
		});
	}
	public override void EnterImplementation_name([NotNull] ServiceGroupSourcePartParser.Implementation_nameContext context)
	{
		base.EnterImplementation_name(context);
		var text = context.GetText();
		int emitLine = ConvertLineNo(context.Start.Line);
		currentLine = emitLine;
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.OBJECT_NAME,
			Text = text,
			row = emitLine,
			col = context.Start.StartIndex
		});
	}

	public override void EnterImplementation_reference([NotNull] ServiceGroupSourcePartParser.Implementation_referenceContext context)
	{
		base.EnterImplementation_reference(context);
	}

	public override void ExitServiceList([NotNull] ServiceGroupSourcePartParser.ServiceListContext context)
	{
		base.ExitServiceList(context);
	}

	public override void EnterImplementation_parameters([NotNull] ServiceGroupSourcePartParser.Implementation_parametersContext context)
	{
		base.EnterImplementation_parameters(context);
		int emitLine = ConvertLineNo(context.Start.Line);
		
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.LPAR,
			Text = "(",
			row = emitLine,
			col = context.Start.StartIndex
		});
	}
	public override void ExitImplementation_parameters([NotNull] ServiceGroupSourcePartParser.Implementation_parametersContext context)
	{
		base.ExitImplementation_parameters(context);
		int emitLine = ConvertLineNo(context.Stop.Line);
		
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.RPAR,
			Text = ")",
			row = emitLine,
			col = context.Stop.StartIndex
		});
		// Reset so the next parameter list starts without a leading comma.
		parameterSeparator=false;
		// Closing an implementation parameter list also ends the entry; this token has null text.
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.SERVICE_GROUP_ENTRY_END,
			Text = null,
			row = emitLine,
			col = context.Stop.StartIndex
		});
	}
	/// <summary>
	/// Service parameter lists emit only their brackets; no entry-end token follows their RPAR.
	/// </summary>
	public override void EnterService_parameters([NotNull] ServiceGroupSourcePartParser.Service_parametersContext context)
	{
		base.EnterService_parameters(context);
		int emitLine = ConvertLineNo(context.Start.Line);
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.LPAR,
			Text = "(",
			row = emitLine,
			col = context.Start.StartIndex
		});
	}
	public override void ExitService_parameters([NotNull] ServiceGroupSourcePartParser.Service_parametersContext context)
	{
		base.ExitService_parameters(context);
		int emitLine = ConvertLineNo(context.Start.Line);
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.RPAR,
			Text = ")",
			row = emitLine,
			col = context.Start.StartIndex
		});
		parameterSeparator=false;
	}
	public override void EnterVarparameter([NotNull] ServiceGroupSourcePartParser.VarparameterContext context)
	{
		base.EnterVarparameter(context);
		int emitLine = ConvertLineNo(context.Start.Line);
		// For a list (a, b) the tokens are LPAR, VARIABLE_PARM a, COMMA, VARIABLE_PARM b, RPAR.
		if (parameterSeparator){
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.COMMA,
			Text = ",",
			row = emitLine,
			col = context.Start.StartIndex
		});
		}
		var text=context.GetText();
		// With a direction prefix only the node's last token is kept, marked with '&'; for tokens
		// "out:" and "x" the text is "&x". Other parameters keep their full text.
		if (context.Start.Text=="out:" || context.Start.Text == "optional:" || context.Start.Text == "inout:" || context.Start.Text =="in:")
		{
			text = "&" + context.Stop.Text;	
		}
		// Its col is one past the node's start index, the same offset used for constants.
		Tokens.Add(new ServiceGroupToken
		{
			Id = TokensIds.VARIABLE_PARM,
			Text = text,
			row = emitLine,
			col = context.Start.StartIndex + 1
		});
		parameterSeparator=true;
	}

	public override void EnterConstparameter([NotNull] ServiceGroupSourcePartParser.ConstparameterContext context)
	{
		base.EnterConstparameter(context);
		int emitLine = ConvertLineNo(context.Start.Line);
		if (parameterSeparator)
		{
			Tokens.Add(new ServiceGroupToken
			{
				Id = TokensIds.COMMA,
				Text = ",",
				row = emitLine,
				col = context.Start.StartIndex
			});
		}
		var textToken=context.GetText();
		addConstantToken(textToken, emitLine, context.Start.StartIndex+1);
		parameterSeparator =true;
	}
	/// <summary>
	/// Case-insensitive true and false become TRUE and FALSE tokens with upper-cased text, e.g.
	/// "true" gives TRUE with "TRUE". Anything else becomes a single string token with its original
	/// text.
	/// </summary>
	private void addConstantToken(string TText,int line, int column)
	{
			if (TText.ToUpper().Equals("TRUE"))
			{
				Tokens.Add(new ServiceGroupToken
				{
					Id = TokensIds.TRUE,
					Text = TText.ToUpper(),
					row = line,
					col = column
				});
			}
			else if (TText.ToUpper().Equals("FALSE"))
			{
				Tokens.Add(new ServiceGroupToken
				{
					Id = TokensIds.FALSE,
					Text = TText.ToUpper(),
					row = line,
					col = column
				});
			}
			else
			{
				Tokens.Add(new ServiceGroupToken
				{
					Id = TokensIds.STRINGSINGLE,
					Text = TText,
					row = line,
					col = column
				});
			}
	}
}
}
