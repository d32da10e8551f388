/*
 * Attribute that creates an instance of the given type and keeps it as an IUIValidator, plus a
 * CheckOnRender flag.
 */
using System;
namespace Jalnora.Common.Properties
{
	public class UIValidatorAttribute : Attribute
	{
		public IUIValidator Validator
		{
			get;
		}
		public bool CheckOnRender
		{
			get;
			set;
		}
		public UIValidatorAttribute(Type T)
		{
			// A type that does not implement IUIValidator leaves Validator null; a type with no
			// public parameterless constructor throws.
			this.Validator = (Activator.CreateInstance(T) as IUIValidator);
		}
	}
}
