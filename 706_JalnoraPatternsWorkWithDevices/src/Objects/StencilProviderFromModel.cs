/*
 * Resolves stencils against one model fixed at construction, either by qualified name or by
 * following a stencil reference; a reference to a non-stencil object yields null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Objects
{
	public class StencilProviderFromModel : IStencilProvider
	{
		readonly KBModel m_Model;

		public StencilProviderFromModel(KBModel model)
		{
			m_Model = model;
		}

		public Stencil Get(QualifiedName name)
		{
			return Stencil.Get(m_Model, name);
		}

		public Stencil Get(StencilReference sref)
		{
			return sref.GetKBObject(m_Model) as Stencil;
		}
	}
}
