/*
 * Records one navigation stop: a documentation object plus the view showing it. When the
 * documentation's part belongs to an object with a nonzero key id, only the key and model are kept
 * and Document reloads that object's DocumentationPart on each read; otherwise the instance itself
 * is held.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Wiki.UI.Common.Views;

namespace Jalnora.Wiki.UI.Common
{
	public class Location
	{
		private EntityKey m_key;

		private KBModel m_model;

		private IView m_view;

		private IDocumentation m_doc;

		public IDocumentation Document
		{
			get
			{
				if (m_key == null || m_key.Id == 0)
				{
					return m_doc;
				}
				KBObject kBObject = KBObject.Get(m_model, m_key);
				if (kBObject == null)
				{
					// For keyed locations m_doc was never set, so this returns null once the
					// object can no longer be loaded.
					return m_doc;
				}
				return kBObject.Parts.Get<DocumentationPart>();
			}
		}

		public IView View
		{
			get
			{
				return m_view;
			}
			set
			{
				m_view = value;
			}
		}

		public Location(IDocumentation doc, IView view)
		{
			if (doc != null && doc.Part != null)
			{
				m_key = doc.Part.KBObject.Key;
			}
			m_model = doc.Model;
			m_view = view;
			if (m_key == null || m_key.Id == 0)
			{
				m_doc = doc;
			}
		}
	}
}
