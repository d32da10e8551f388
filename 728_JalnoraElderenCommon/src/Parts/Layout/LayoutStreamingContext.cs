/*
 * Carries the KB object used while streaming a layout. The constructor rejects null, and after
 * Dispose the Object property throws InvalidOperationException.
 */
using System;

using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	public class LayoutStreamingContext :IDisposable
	{
		KBObject m_Object;

		public LayoutStreamingContext(KBObject obj)
		{
			if (obj == null)
			{
				throw new ArgumentNullException("obj");
			}

			m_Object = obj;
		}

		public KBObject Object
		{
			get 
			{
				if (m_Object == null)
					throw new InvalidOperationException();

				return m_Object; 
			}
		}

		public void Dispose()
		{
			m_Object = null;
		}
	}
}
