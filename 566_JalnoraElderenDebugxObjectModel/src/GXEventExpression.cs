/*
 * Turns an event name into a single fact that carries the name exactly as given, with no quoting
 * added.
 */
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;


namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXEventExpression : GXExpression
	{
		#region Members

		private string m_eventName;
		
		#endregion

		#region Constructors
		public GXEventExpression()
		{
			ExpressionType = GXExpressionType.EVENT;
		}

		public GXEventExpression(string eventName) : this()
		{
			// Null and empty names both pass null to CheckNotNullArgument, so an empty name is
			// treated the same as a missing one.
			if(string.IsNullOrEmpty(eventName))
				CheckNotNullArgument(null, "eventName");

			m_eventName = eventName;
		}
		#endregion

		#region Properties
		public string EventName
		{
			set { m_eventName = value; }
			get { return m_eventName; }
		}
		#endregion

		#region Public		
		public override Fact[] ToFacts()
		{
			// Checked again here because the EventName setter accepts null or empty values.
			if(string.IsNullOrEmpty(m_eventName))
				CheckNotNullArgument(null, "EventName");

			List<Fact> generatedFacts = new List<Fact>();
			Fact functionFact = new Fact("t", new FactSimpleArgument(m_eventName), new FactSimpleArgument("1"));
			generatedFacts.Add(functionFact);
			return generatedFacts.ToArray();
		}
		#endregion
	}
}
