/*
 * Holds a fixed table of function signatures, keyed by lowercase call name or by qualified storage
 * call name. Each entry gives the name to emit, a return type and the parameter types.
 * GetParameter gives the type of the argument at any position, and the variadic subclass reuses
 * its last declared type for extra arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class LanguageSignatures
	{
		/// <summary>
		/// Keys and QualifiedName can differ: "str" maps to tostring with three numeric parameters,
		/// and "isempty" emits isEmpty. Entries without Return leave it null, and entries without
		/// Parameters keep the empty list from the constructor.
		/// </summary>
		public static Dictionary<string, FunctionSignature> FunctionSignatures = new Dictionary<string, FunctionSignature>(){
			{"format", new FunctionWithVariableParameterSignature(){ QualifiedName="format", Return=GeneratorType.FromType("varchar", 40, 0), Parameters = new List<GeneratorType>(){ GeneratorType.FromType("varchar", 40, 0) } } },
			{"tonumeric", new FunctionSignature(){ QualifiedName="tonumeric", Return=GeneratorType.FromType("number", 10, 2),Parameters = new List<GeneratorType>(){ GeneratorType.FromType("varchar", 40, 0) }} },
			{"trim", new FunctionSignature(){ QualifiedName="trim", Return=GeneratorType.FromType("varchar", 40, 0),Parameters = new List<GeneratorType>(){ GeneratorType.FromType("varchar", 40, 0) }} },
			{"newline", new FunctionSignature(){ QualifiedName="newline", Return=GeneratorType.FromType("varchar", 40, 0)} },
			{"isempty", new FunctionSignature(){ QualifiedName="isEmpty", Return=GeneratorType.FromType("boolean", 0, 0), Parameters = new List<Jalnora.Generators.GeneratorType>(){ GeneratorType.FromType("Unknown") }} },
			{"tostring", new FunctionSignature(){ QualifiedName="tostring", Return=GeneratorType.FromType("Unknown"), Parameters = new List<GeneratorType>(){ GeneratorType.FromType("Unknown") }} },
			{"str", new FunctionSignature(){ QualifiedName="tostring", Return=GeneratorType.FromType("Unknown"), Parameters = new List<GeneratorType>(){ GeneratorType.FromType("numeric", 10, 2), GeneratorType.FromType("numeric", 4, 0), GeneratorType.FromType("numeric", 4, 0) }} },
			{"EldeRen.Client.ClientStorage.Get", new FunctionSignature(){ QualifiedName="EldeRen.Client.ClientStorage.Get", Return=GeneratorType.FromType("varchar", 40, 0), Parameters = new List<GeneratorType>(){ GeneratorType.FromType("varchar", 40, 0) }} },
			{"EldeRen.Client.ClientStorage.Set", new FunctionSignature(){ QualifiedName="EldeRen.Client.ClientStorage.Set", Parameters = new List<GeneratorType>(){ GeneratorType.FromType("varchar", 40, 0), GeneratorType.FromType("varchar", 40, 0) }} },
			{"EldeRen.Client.ClientStorage.Remove", new FunctionSignature(){ QualifiedName="EldeRen.Client.ClientStorage.Remove", Parameters = new List<GeneratorType>(){ GeneratorType.FromType("varchar", 40, 0) }} },
			{"EldeRen.Client.ClientStorage.Clear", new FunctionSignature(){ QualifiedName="EldeRen.Client.ClientStorage.Clear"} },
		};
	}

	public class FunctionSignature
	{
		public string QualifiedName { get; set; }
		public GeneratorType Return { get; set; }
		public List<GeneratorType> Parameters { get; set; }

		public FunctionSignature()
			: base()
		{
			// Starting with an empty list lets GetParameter compare against Count without a null
			// check.
			Parameters = new List<GeneratorType>();
		}

		/// <summary>
		/// Positions past the declared list, including any position when the list is empty, yield a
		/// fallback type from GeneratorType.FromType instead of throwing.
		/// </summary>
		public virtual GeneratorType GetParameter(int pos)
		{
			if (pos < Parameters.Count)
			{
				return Parameters[pos];
			}
			return GeneratorType.FromType("Unknonw");
		}
	}

	public class FunctionWithVariableParameterSignature : FunctionSignature
	{
		public FunctionWithVariableParameterSignature()
			: base()
		{

		}

		/// <summary>
		/// Example: format declares one varchar. Position 0 returns it from the base. Position 3
		/// fails the Count test and returns Parameters.Last(), so every extra argument is treated
		/// as varchar. With an empty list, the base fallback is returned.
		/// </summary>
		public override GeneratorType GetParameter(int pos)
		{
			var p = base.GetParameter(pos);
			if (p != null && (pos < Parameters.Count || Parameters.Count == 0))
			{
				return p;
			}
			return Parameters.Last();
		}
	}
}
