/*
 * Creates a new tool window of type T on every Create call and reports the GUID of T as its Id.
 */
using System;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	public class ToolWindowBuilder<T> : IToolWindowBuilder where T : IToolWindow, new()
	{
		public IToolWindow Create()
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
