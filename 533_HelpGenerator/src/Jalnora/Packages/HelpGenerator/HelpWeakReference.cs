/*
 * Weak reference to a knowledge base object that also carries a LinkInfo built from a title and
 * URL, so the link data travels together with the reference to the object it belongs to.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Packages.HelpGenerator.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Packages.HelpGenerator
{

	internal class HelpWeakReference : KBObjectWeakReference
	{
        private LinkInfo m_Link;
		
		public HelpWeakReference(KBObject obj, String title, String url) 
            : base(obj)
		{
            m_Link = new LinkInfo(title, url);
        }

        public LinkInfo Link
        {
            get { return m_Link; }
        }
	}
}
