/*
 * Represents a connection that carries a selector string, which XmlSerializer writes as the
 * "selector" attribute alongside the id and destination attributes inherited from Connection.
 * Every constructor only forwards its arguments to the matching Connection constructor.
 */
#region References

using System;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

#endregion

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public class ActionConnection : Connection
	{
		string _actionSelector;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActionConnection()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActionConnection(ObjectId destination)
			: base(destination) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActionConnection(Random random, ObjectId destination)
			: base(random, destination) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActionConnection(ObjectId id, ObjectId destination)
			: base(id, destination) { }

		/// <summary>
		/// The text is stored as given, with no check; a null value leaves the attribute out of the
		/// serialized output.
		/// </summary>
		[XmlAttribute("selector")]
		public string ActionSelector
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _actionSelector; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _actionSelector = value; }
		}
	}
}
