using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Raised for an entity type the knowledge base holds and no installed package describes.
	/// A subscriber that reports it itself clears WarnMissingType to stop the default warning.
	/// </summary>
	public class KBMissingTypeEventArgs : KBEventArgs
	{
		private readonly IEntityDescriptor m_Type;

		public KBMissingTypeEventArgs(KnowledgeBase kb, IEntityDescriptor type)
			: base(kb)
		{
			m_Type = type;
			WarnMissingType = true;
		}

		public IEntityDescriptor Type
		{
			get { return m_Type; }
		}

		public bool WarnMissingType { get; set; }
	}
}
