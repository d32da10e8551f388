/*
 * Represents a connection whose kind and relationship name are written as XML attributes alongside
 * the id and destination from Connection. The kind is kept as a SegueKind value and converted to
 * and from text by KindString. The constructors only forward to the matching Connection
 * constructor.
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
	public class SegueConnection : Connection
	{
		public enum SegueKind
		{
			Relationship
		}
		SegueKind _kind;
		string _relationship;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SegueConnection()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SegueConnection(ObjectId destination)
			: base(destination) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SegueConnection(Random random, ObjectId destination)
			: base(random, destination) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SegueConnection(ObjectId id, ObjectId destination)
			: base(id, destination) { }

		[XmlIgnore]
		public SegueKind Kind
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _kind; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _kind = value; }
		}

		/// <summary>
		/// Output is the enum name in lower case, so Relationship becomes "relationship". Input is
		/// parsed without regard to case; text that fails to parse, including null, leaves Kind as
		/// it was.
		/// </summary>
		[XmlAttribute("kind")]
		public string KindString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return Kind.ToString().ToLower(); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SegueKind kind; if (Enum.TryParse(value, true, out kind)) { Kind = kind; } }
		}

		[XmlAttribute("relationship")]
		public string Relationship
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _relationship; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _relationship = value; }
		}
	}
}
