/*
 * Records a position within a KBObjectPart by subroutine name and renders it as text through
 * Messages.FormatPositionSubroutine.
 */
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Common.Location
{
	public class SubroutinePosition : KBObjectPosition
	{
		private string m_SubName;

		public SubroutinePosition(KBObjectPart part, string subroutineName) : base(part)
		{
			m_SubName = subroutineName;
		}

		/// <summary>
		/// The name can change after construction; ToString always reads the current value.
		/// </summary>
		public string SubroutineName
		{
			get { return m_SubName; }
			set { m_SubName = value; }
		}

		public override string ToString()
		{
			return Messages.FormatPositionSubroutine(this.SubroutineName);
		}

	}
}
