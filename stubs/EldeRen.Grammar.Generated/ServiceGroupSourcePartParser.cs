// Stand-in for the ANTLR-generated parser of 579_EldeRenGrammar's service group source grammar
// (ServiceGroupSourcePart.g4), which is not in the tree, nor is the grammar to generate it from. The
// context classes are those the listeners and visitors name; they read the parse tree only through
// the runtime's ParserRuleContext (Start, Stop, GetText, children). The entry rule, which would
// parse, fails saying so.
using System;
using Antlr4.Runtime;

namespace EldeRen.Grammar.ServiceGroupSource
{
	public class ServiceGroupSourcePartParser : Parser
	{
		public ServiceGroupSourcePartParser(ITokenStream input) : base(input) { }

		public override string GrammarFileName { get { return "ServiceGroupSourcePart.g4"; } }

		public override string[] RuleNames { get { return new string[0]; } }

		public override IVocabulary Vocabulary { get { return Antlr4.Runtime.Vocabulary.EmptyVocabulary; } }

		public SourceContext source()
		{
			throw new NotSupportedException("The service group source grammar's generated parser is not in this build");
		}

		public class AnycommentContext : ParserRuleContext
		{
			public AnycommentContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Attri_descContext : ParserRuleContext
		{
			public Attri_descContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Attri_desc_nameContext : ParserRuleContext
		{
			public Attri_desc_nameContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Attri_nameContext : ParserRuleContext
		{
			public Attri_nameContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Attri_pathContext : ParserRuleContext
		{
			public Attri_pathContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Attri_restContext : ParserRuleContext
		{
			public Attri_restContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Attri_securityContext : ParserRuleContext
		{
			public Attri_securityContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Attri_securitymodeContext : ParserRuleContext
		{
			public Attri_securitymodeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class AttridescriptionparContext : ParserRuleContext
		{
			public AttridescriptionparContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class AttridescriptiontextContext : ParserRuleContext
		{
			public AttridescriptiontextContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class AttriparameterContext : ParserRuleContext
		{
			public AttriparameterContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class AttriparsContext : ParserRuleContext
		{
			public AttriparsContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class AttripathparameterContext : ParserRuleContext
		{
			public AttripathparameterContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class AttripathparsContext : ParserRuleContext
		{
			public AttripathparsContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class AttrisecmodeattContext : ParserRuleContext
		{
			public AttrisecmodeattContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class AttrisecurityattContext : ParserRuleContext
		{
			public AttrisecurityattContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class AttrisecuritymodenameContext : ParserRuleContext
		{
			public AttrisecuritymodenameContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class AttrisecuritynameContext : ParserRuleContext
		{
			public AttrisecuritynameContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ConstparameterContext : ParserRuleContext
		{
			public ConstparameterContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class External_serviceContext : ParserRuleContext
		{
			public External_serviceContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Guid_stringContext : ParserRuleContext
		{
			public Guid_stringContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ImplementationContext : ParserRuleContext
		{
			public ImplementationContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Implementation_nameContext : ParserRuleContext
		{
			public Implementation_nameContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Implementation_parametersContext : ParserRuleContext
		{
			public Implementation_parametersContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Implementation_referenceContext : ParserRuleContext
		{
			public Implementation_referenceContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class InterfaceContext : ParserRuleContext
		{
			public InterfaceContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ParameterContext : ParserRuleContext
		{
			public ParameterContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Permission_nameContext : ParserRuleContext
		{
			public Permission_nameContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Sec_mode_nameContext : ParserRuleContext
		{
			public Sec_mode_nameContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ServiceDefinitionContext : ParserRuleContext
		{
			public ServiceDefinitionContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ServiceGroupContext : ParserRuleContext
		{
			public ServiceGroupContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ServiceInterfaceContext : ParserRuleContext
		{
			public ServiceInterfaceContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ServiceListContext : ParserRuleContext
		{
			public ServiceListContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ServiceListInterfaceContext : ParserRuleContext
		{
			public ServiceListInterfaceContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ServiceNameContext : ParserRuleContext
		{
			public ServiceNameContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Service_entry_nameContext : ParserRuleContext
		{
			public Service_entry_nameContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Service_parametersContext : ParserRuleContext
		{
			public Service_parametersContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class Service_placeholderContext : ParserRuleContext
		{
			public Service_placeholderContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ServiceattributeContext : ParserRuleContext
		{
			public ServiceattributeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ServiceattributelistContext : ParserRuleContext
		{
			public ServiceattributelistContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class ServicemappingContext : ParserRuleContext
		{
			public ServicemappingContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class SourceContext : ParserRuleContext
		{
			public SourceContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}

		public class VarparameterContext : ParserRuleContext
		{
			public VarparameterContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
		}
	}
}
