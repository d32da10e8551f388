/*
 * Declares a static helper for object templates, backed by one shared dictionary keyed on a pair
 * of strings, and ObjectTemplate, a pair of a name and a file template that cannot change after
 * construction.
 */
using Jalnora.Architecture.Common.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Jalnora.Architecture.Common.Helpers
{
	public class ObjectDefinitionHelper
	{
		/// <summary>
		/// Static and created once with the class, so every caller shares the same map from a
		/// string pair to its list of templates.
		/// </summary>
		static readonly Dictionary<ValueTuple<string, string>, List<ObjectTemplate>> sTemplatesInfo = new Dictionary<ValueTuple<string, string>, List<ObjectTemplate>>();

		[MethodImpl(MethodImplOptions.NoInlining)]
		static public List<ObjectTemplate> LoadDefinitionsFor(string typeName)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static public ObjectTemplate LoadDefinitionFor(string typeName, string name)
		{
			return null;
		}

		static public string DefinitionsPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}
	}
	public class ObjectTemplate
	{
		private readonly string name;
		private readonly string fileTemplate;

		/// <summary>
		/// Internal, so templates can only be built inside this assembly; both fields are readonly
		/// and are set only here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ObjectTemplate(string name, string fileTemplate)
		{
			this.name = name;
			this.fileTemplate = fileTemplate;
		}

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		public string FileTemplate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		public DateTime FileLastUpdate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(DateTime);
			}
		}
	}
}
