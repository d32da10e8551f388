/*
 * Makes a new T on every Create call and reports the GUID of type T as its Id.
 */
using System;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	public class ControllerBuilder<T> : IControllerBuilder where T : IGxPartController, new()
	{
		public IGxPartController Create()
		{
			return new T();
		}

		public Guid Id
		{
			get
			{
				return typeof(T).GUID;
			}
		}
	}
}
