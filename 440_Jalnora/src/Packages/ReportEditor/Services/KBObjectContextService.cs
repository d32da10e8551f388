/*
 * Holds the KBObject for one report designer so that designer services can build layout streaming
 * contexts from it.
 */
using System;
using System.ComponentModel.Design;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.ReportEditor.Services
{
	public class KBObjectContextService : IKBObjectContextService
	{
		private IDesignerHost _designerHost;

		private KBObject _kbObject;

		public KBObject KBObject
		{
			get
			{
				return this._kbObject;
			}
		}

		public KBObjectContextService(IDesignerHost designerHost, KBObject kbObject)
		{
			// The host is checked first, then the object; either null throws ArgumentException
			// named after that parameter.
			if (designerHost == null)
			{
				throw new System.ArgumentException("designerHost");
			}
			this._designerHost = designerHost;
			if (kbObject == null)
			{
				throw new System.ArgumentException("kbObject");
			}
			this._kbObject = kbObject;
		}
	}
}
