/*
 * Serializable ObjectPEM data for an event definition; both constructors call initialize.
 */
using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Language.Parser.Data
{
	/// <summary>
	///描述事件定义的 PEM 内容.
	/// </summary>
	[Serializable]
	public class EventDefinition: ObjectPEM
	{
		private void initialize()
		{
		}
		public EventDefinition()
		{
			initialize();
		}
		/// <summary>
		/// Passes the source to the base constructor before running initialize.
		/// </summary>
		public EventDefinition(EventDefinition eventdefinition):base(eventdefinition)
		{
			initialize();
		}
	}


}
