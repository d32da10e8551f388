/*
 * Holds a rule parameter's name, optional typed object, attribute flag and access mode. When there
 * is an object, it also copies that object's type, length and collection flag.
 */
using System;
using Jalnora.Architecture.Interfaces;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Objects
{
	public class Parameter : IParameter
	{
		/// <summary>
		/// A null object gives an empty name and routes to the internal constructor.
		/// </summary>
		public Parameter ( ITypedObject obj, bool isAtt, Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess accessor):
			this( obj != null ? obj.Name : "", obj, isAtt, accessor)
		{ }
		/// <summary>
		/// For Inferired Parameters, the Object is null and the Name field is used
		/// </summary>
		internal Parameter ( string name, ITypedObject obj, bool isAtt, Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess accessor)
		{
			Name = name;
			Object = obj;
			// Without an object, TypeString stays null, Length stays 0 and IsCollection stays
			// false. Decimals is never set here.
			if (obj != null)
			{
				TypeString = Object.Type.ToString();
				Length = Object.Length;
				IsCollection = Object.IsCollection;
			}
			IsAttribute = isAtt;
			Accessor = accessor;
		}


		public string Name { get; private set; }
		public ITypedObject Object { get; private set; }
		public bool IsAttribute { get; private set; }
		public string Access { get { return Accessor.ToString();} }
		public Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess Accessor { get; private set; }

		/// <summary>
		/// True exactly when no typed object is held.
		/// </summary>
		public bool IsSimple { get { return Object == null;} }
		public string TypeString { get; internal set; }
		public int Length { get; internal set; }
		public int Decimals { get; internal set; }
		public bool IsCollection { get; internal set; }
	}
}
