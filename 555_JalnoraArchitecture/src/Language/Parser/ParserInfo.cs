using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// What a parse works on: the model, the grammar (buffer type), the object and part being
	/// parsed, its module and environment, and a context dictionary of named settings.
	/// </summary>
	public class ParserInfo
	{
		private readonly Dictionary<string, object> m_Context = new Dictionary<string, object>();
		private readonly ParserInfoFlags m_Flags = new ParserInfoFlags();

		/// <summary>
		/// Maps a part type to the grammar its source is parsed with; the Language package (246)
		/// installs it when it initializes, and the XPZ converter (188) reads sources through it.
		/// </summary>
		public static Func<Guid, ParserType> Mapper { get; set; }

		public ParserInfo(KBModel model, ParserType type)
		{
			Model = model;
			Type = type;
		}

		/// <summary>
		/// Parses with a grammar alone, in no model.
		/// </summary>
		public ParserInfo(ParserType type) : this((KBModel)null, type)
		{
		}

		/// <summary>
		/// Parses in a part of an object: its model, object and part type; the grammar is left
		/// Unknown.
		/// </summary>
		public ParserInfo(KBObjectPart part)
			: this(part.Model, ParserType.Unknown)
		{
			CurrentObject = part.KBObject;
			PartType = part.Type;
		}

		/// <summary>
		/// Parses in the context of an object: its model, with the object as the current one.
		/// </summary>
		public ParserInfo(KBObject obj, ParserType type) : this(obj != null ? obj.Model : null, type)
		{
			CurrentObject = obj;
		}

		/// <summary>
		/// Parses in a part of an object, given by the part's type.
		/// </summary>
		public ParserInfo(KBObject obj, ParserType type, Guid partType) : this(obj, type)
		{
			PartType = partType;
		}

		/// <summary>
		/// Parses in a part of an object, with the grammar the installed Mapper gives the part's
		/// type (Unknown while no Mapper is installed). Written from 252's CodeDocument.
		/// </summary>
		public ParserInfo(KBObject obj, Guid partType)
			: this(obj, Mapper != null ? Mapper(partType) : ParserType.Unknown, partType)
		{
		}

		public KBModel Model { get; set; }
		public ParserType Type { get; set; }
		public KBObject CurrentObject { get; set; }
		public Guid PartType { get; set; }
		public Module CurrentModule { get; set; }
		public ParserEnvironments Environment { get; set; }
		/// <summary>
		/// The editor document being parsed, when there is one; it supplies variables and controls.
		/// </summary>
		public ICodeDocument CodeDocument { get; set; }
		public ParserInfoFlags Flags { get { return m_Flags; } }

		/// <summary>
		/// The finders of attributes and objects by name that this parse shares; ValidationData
		/// makes them on first use.
		/// </summary>
		public ComponentModel.AttributeFinder AttributeFinder { get; set; }
		public ComponentModel.ObjectFinder ObjectFinder { get; set; }

		/// <summary>
		/// The object of that type (any type when null) that name resolves to as seen from
		/// fromModule (the model's root module when null); null when none or ambiguous.
		/// </summary>
		public KBObject ResolveObject(Module fromModule, Guid? type, string name)
		{
			if (fromModule == null)
				fromModule = Model?.RootModule;
			return fromModule == null ? null : KBObject.ResolveName(fromModule, type, name);
		}

		/// <summary>
		/// A null value removes the key, so a later read gets the type's default again.
		/// </summary>
		public void SetContextInfo(string key, object value)
		{
			if (value == null)
				m_Context.Remove(key);
			else
				m_Context[key] = value;
		}

		/// <summary>
		/// A missing key, or a value of another type, reads as the type's default.
		/// </summary>
		public T GetContextInfo<T>(string key)
		{
			object value;
			if (m_Context.TryGetValue(key, out value) && value is T)
				return (T)value;
			return default(T);
		}
	}
}
