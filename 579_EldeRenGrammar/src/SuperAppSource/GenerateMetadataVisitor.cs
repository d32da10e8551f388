/*
 * Builds a Json-ready description of the service mappings in a parsed part. Each servicemapping
 * rule yields one Mapping that pairs the external service name and parameters with the
 * implementation name and parameters. The callbacks share _CurrentMapping and
 * _CurrentParameterList, so a parameter rule is recorded into whichever external service or
 * implementation was entered last. When the source rule exits, all collected mappings are wrapped
 * in an InterfaceObject and exposed through Interface.
 */
using Jalnora.Architecture.Common.Objects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EldeRen.Grammar.SuperAppSource
{
	using Antlr4.Runtime.Misc;
	using System;

	using IToken = Antlr4.Runtime.IToken;
	internal class GenerateMetadataVisitor : SuperAppSourcePartBaseListener
	{
		/// <summary>
		/// Entering an external service or an implementation replaces this list. Exiting that rule
		/// copies the list to an array on the current mapping.
		/// </summary>
		private List<Parameter> _CurrentParameterList;

		/// <summary>
		/// This is null until ExitSource runs. It is typed as object because InterfaceObject is
		/// private to this class.
		/// </summary>
		public object Interface { get; private set; }

		private Mapping _CurrentMapping;

		/// <summary>
		/// Mappings are kept in the order their rules are exited.
		/// </summary>
		private readonly List<Mapping> _Mappings = new List<Mapping>();

		/// <summary>
		/// Caller-supplied function that maps the implementation name text to the name written into
		/// the Json.
		/// </summary>
		private readonly Func<string, string> _GetObjectNameForJson;

		private class Parameter
		{
			public enum AccessType
			{
				None,
				Out,
				Optional,
				In,
				InOut
			}

			[JsonProperty("@name")]
			public string Name { get; set; }

			[JsonProperty("@access")]
			public AccessType Access { get; set; }
		}

		private class Reference
		{
			[JsonProperty("@name")]
			public string Name { get; set; }

			[JsonProperty("parameters")]
			public Parameter[] Parameters { get; set; }
		}

		private class Mapping
		{
			[JsonProperty("external")]
			public Reference External { get; set; } = new Reference();

			[JsonProperty("implementation")]
			public Reference Implementation { get; set; } = new Reference();
		}

		private class InterfaceObject
		{
			[JsonProperty("mappings")]
			public Mapping[] Mappings;
		}

		public GenerateMetadataVisitor(Func<string, string> getObjectNameForJson)
		{
			_GetObjectNameForJson = getObjectNameForJson;
		}

		public override void ExitSource([NotNull] SuperAppSourcePartParser.SourceContext context)
		{
			Interface = new InterfaceObject
			{
				Mappings = _Mappings.ToArray()
			};
		}
		/// <summary>
		/// A fresh Mapping is created here. Its External and Implementation Reference objects
		/// already exist, so the nested callbacks can set their fields directly.
		/// </summary>
		public override void EnterServicemapping([NotNull] SuperAppSourcePartParser.ServicemappingContext context)
		{
			_CurrentMapping = new Mapping();
		}

		/// <summary>
		/// The mapping is added on exit, after the nested rules have filled in its names and
		/// parameter arrays.
		/// </summary>
		public override void ExitServicemapping([NotNull] SuperAppSourcePartParser.ServicemappingContext context)
		{
			_Mappings.Add(_CurrentMapping);
		}

		public override void EnterService_entry_name([NotNull] SuperAppSourcePartParser.Service_entry_nameContext context)
		{
			_CurrentMapping.External.Name = context.GetText();
		}

		public override void EnterExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context)
		{
			_CurrentParameterList = new List<Parameter>();
		}

		public override void ExitExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context)
		{
			_CurrentMapping.External.Parameters = _CurrentParameterList.ToArray();
		}

		public override void EnterImplementation_name([NotNull] SuperAppSourcePartParser.Implementation_nameContext context)
		{
			// Unlike the external name, the implementation name is passed through the caller's
			// function before it is stored.
			_CurrentMapping.Implementation.Name = _GetObjectNameForJson.Invoke(context.GetText());
		}

		public override void EnterImplementation([NotNull] SuperAppSourcePartParser.ImplementationContext context)
		{
			_CurrentParameterList = new List<Parameter>();
		}

		public override void ExitImplementation([NotNull] SuperAppSourcePartParser.ImplementationContext context)
		{
			_CurrentMapping.Implementation.Parameters = _CurrentParameterList.ToArray();
		}

		/// <summary>
		/// A constant parameter keeps its whole text as the name and always gets access None.
		/// </summary>
		public override void EnterConstparameter([NotNull] SuperAppSourcePartParser.ConstparameterContext context)
		{
			_CurrentParameterList.Add(new Parameter
			{
				Name = context.GetText(),
				Access = Parameter.AccessType.None
			});
		}


		public override void EnterVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context)
		{
			// The first keyword found wins, checked in the order INOUT, IN, OUT, OPTIONAL. A
			// parameter with none of them gets None.
			Parameter.AccessType accessType;
			if (context.INOUT() != null)
				accessType = Parameter.AccessType.InOut;
			else if (context.INTOKEN() != null)
				accessType = Parameter.AccessType.In;
			else if (context.OUT() != null)
				accessType = Parameter.AccessType.Out;
			else if (context.OPTIONAL() != null)
				accessType = Parameter.AccessType.Optional;
			else
				accessType = Parameter.AccessType.None;

			// Only the identifier text is stored, so the access keyword never appears in the name.
			_CurrentParameterList.Add(new Parameter
			{
				Name = context.Ident().GetText(),
				Access = accessType
			});
		}
	}
}
