/*
 * Marks a collection member for Kmw serialization, adding a root flag, a collection name and an
 * enumerator that is built once on first access.
 */
namespace Jalnora.Common.Helpers.Kmw
{
	using System;

	public class KmwCollectionAttribute : KmwElementAttribute
	{
		private KmwCollectionEnumerator m_Enumerator;

		public KmwCollectionAttribute()
		{
			UseRoot = true;
		}

		public KmwCollectionAttribute(string name) : base(name)
		{
			UseRoot = true;
		}

		public bool UseRoot
		{
			get;
			set;
		}

		public string CollectionName
		{
			get;
			set;
		}

		public Type CustomEnumeratorType
		{
			get;
			set;
		}

		public KmwCollectionEnumerator Enumerator
		{
			get
			{
				if (m_Enumerator == null)
				{
					if (CustomEnumeratorType != null)
					{
						// CustomEnumeratorType needs a public parameterless constructor, and
						// setting it after the first read of Enumerator has no effect because the
						// instance is cached.
						m_Enumerator = (KmwCollectionEnumerator)Activator.CreateInstance(CustomEnumeratorType);
					}
					else
					{
						m_Enumerator = new KmwDefaultCollectionEnumerator();
					}
				}

				return m_Enumerator;
			}
		}
	}
}
