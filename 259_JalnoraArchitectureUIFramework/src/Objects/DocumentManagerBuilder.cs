/*
 * Creates a new document manager of type T per Create call, with Id taken from the type GUID of T.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	public class DocumentManagerBuilder<T> : IDocumentManagerBuilder where T : IDocumentManagerService, new()
	{
		public IDocumentManagerService Create()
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
