/*
 * Default ITypesManager that turns generator types into target-language names and derives related
 * string forms from a dotted qualified name. Its virtual members build constructor calls and names
 * with generic parameters, and return no location and an empty base; subclasses can replace any of
 * these. Its static helpers rewrite the normalized name into object names, paths, routes and
 * module lists.
 */
using Jalnora.Generators;
using System;
using System.Collections.Generic;
using System.Linq;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Types
{
	public class TypesManager : ITypesManager
	{
		public const string UIACTIONS_PREFIX = "UIACTIONS/";

		public virtual string GetCtor(GeneratorType generatorType)
		{
			return $"new {GetName(generatorType)}()";
		}

		public virtual string GetComponent(GeneratorType generatorType)
		{
			return TypeToObjectName(generatorType.Type);
		}

		/// <summary>
		/// Parameters are named recursively, so a type whose component name is X with one parameter
		/// whose name is Y gives "X&lt;Y&gt;", and nested parameters nest the same way.
		/// </summary>
		public virtual string GetName(GeneratorType generatorType)
		{
			var actType = GetComponent(generatorType);
			if ((generatorType.Parameters != null) && (generatorType.Parameters.Length>0))
			{
				actType = $"{actType}<{string.Join(", ", generatorType.Parameters.Select((p) => { return GetName(p); }))}>";
			}
			return actType;
		}

		public virtual string GetLocation(GeneratorType generatorType)
		{
			return null;
		}

		public virtual string GetBase(GeneratorType generatorType)
		{
			return "";
		}

		/// <summary>
		/// After normalization, dots become double underscores and hyphens become underscores.
		/// </summary>
		public static string TypeToObjectName(string typeName)
		{
			return TypesHelper.NormalizeTypeName(typeName).Replace(".", "__").Replace('-', '_');
		}

		/// <summary>
		/// Keeps the segment after the last dot; a name without a dot is returned whole, because
		/// LastIndexOf gives -1.
		/// </summary>
		public static string OnlyName(string typeName)
		{
			string normalized = TypesHelper.NormalizeTypeName(typeName);
			return normalized.Substring(normalized.LastIndexOf('.') + 1);
		}

		public static string TypeToPath(string typeName)
		{
			return TypesHelper.NormalizeTypeName(typeName).Replace(".", "/");
		}

		/// <summary>
		/// Unlike TypeToPath, the name is not normalized first.
		/// </summary>
		public static string TypeToRoute(string typeName)
		{
			return typeName.Replace(".", "/");
		}

		public static string ObjectName(string typeName)
		{
			string normalized = TypesHelper.NormalizeTypeName(typeName);
			return normalized.Substring(normalized.LastIndexOf('.') + 1).Replace('-', '_');
		}

		/// <summary>
		/// Returns every segment except the last, so "a.b.C" gives ["a", "b"] and a name without
		/// dots gives an empty list.
		/// </summary>
		public static List<string> ModuleList(string typeName)
		{
			string[] typeParts = TypesHelper.NormalizeTypeName(typeName).Split('.');
			return typeParts.Take(typeParts.Length - 1).ToList();
		}
	}
}
