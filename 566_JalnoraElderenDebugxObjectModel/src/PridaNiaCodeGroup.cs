/*
 * Turns a parsed fact into a code group of three integers (Number, Column and Row) that is tied to
 * an owning GXObject. The instance FromFact fills an existing group, and the static FromFact first
 * creates one for the given owner. Both versions hand the work to FromFactInternal.
 */
namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public class PridaNiaCodeGroup
	{
		private GXObject m_owner;
		private int m_number;
		private int m_column;
		private int m_row;

		public PridaNiaCodeGroup(GXObject  owner)
		{
			m_owner = owner;
		}

		~PridaNiaCodeGroup()
		{
			m_owner = null;
		}

		public int Number
		{
			get { return m_number; }
			set { m_number = value; }
		}
		
		public int Column
		{
			get { return m_column; }
			set { m_column = value; }
		}
		
		public int Row
		{
			get { return m_row; }
			set { m_row = value; }
		}

		public void FromFact(Jalnora.Elderen.Debugx.SpcParser.Fact b_group_i)
		{
			FromFactInternal(this, b_group_i);
		}

		public static PridaNiaCodeGroup FromFact(Jalnora.Elderen.Debugx.SpcParser.Fact b_group_i, GXObject owner)
		{
			PridaNiaCodeGroup sourceCodeGroup = new PridaNiaCodeGroup(owner);
			FromFactInternal(sourceCodeGroup, b_group_i);
			return sourceCodeGroup;
		}

		/// <summary>
		/// The arguments are read from positions 0, 1 and 3, and position 2 is skipped. Each one is
		/// cast to FactSimpleArgument, so any other argument type throws. The properties are set in
		/// order, so a failure partway through leaves the earlier ones already set on an existing
		/// group.
		/// </summary>
		private static void FromFactInternal(PridaNiaCodeGroup sourceCodeGroup, Jalnora.Elderen.Debugx.SpcParser.Fact b_group_i)
		{
			int n = Util.ToNumber(((Jalnora.Elderen.Debugx.SpcParser.FactSimpleArgument)b_group_i.Arguments[0]).Value);
			sourceCodeGroup.Number = n;

			int c =  Util.ToNumber(((Jalnora.Elderen.Debugx.SpcParser.FactSimpleArgument)b_group_i.Arguments[1]).Value);
			sourceCodeGroup.Column = c;

			int r =  Util.ToNumber(((Jalnora.Elderen.Debugx.SpcParser.FactSimpleArgument)b_group_i.Arguments[3]).Value);
			sourceCodeGroup.Row = r;
		}
	}
}
