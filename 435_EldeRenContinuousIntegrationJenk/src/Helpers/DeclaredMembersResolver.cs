/*
 * A Json.NET contract resolver that keeps only properties declared directly on T. Members
 * inherited from base classes are dropped, and a type unrelated to T serializes with no properties
 * at all.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Serialization;

namespace EldeRen.ContinuousIntegration.Jenkins.Helpers
{
	class DeclaredMembersResolver<T> : DefaultContractResolver
	{
		protected override IList<Newtonsoft.Json.Serialization.JsonProperty> CreateProperties(Type type, Newtonsoft.Json.MemberSerialization memberSerialization)
		{
			IList<Newtonsoft.Json.Serialization.JsonProperty> ret = new List<Newtonsoft.Json.Serialization.JsonProperty>();
			foreach (Newtonsoft.Json.Serialization.JsonProperty prop in base.CreateProperties(type, memberSerialization))
			{
				if (prop.DeclaringType == typeof(T))
				{
					ret.Add(prop);
				}
			}
			return ret;
		}
	}
}
