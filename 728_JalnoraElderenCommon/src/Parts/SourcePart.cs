/*
 * Holds a part's source in two forms: a parsed data object loaded from storage or produced by
 * serialization, and a normalized string that is built lazily from that data or assigned directly.
 * DataSynchronized records which form was written last. Assigning Data clears the cached string
 * and sets the flag. Assigning Source clears the flag. SerializeData and the nested serializer
 * both choose the data path or the string path from that flag.
 */
using System;
using Jalnora.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts
{
	public class SourcePart : KBObjectPart, ISource
	{
		object m_Data;
		string m_Source;
		IParserEngine m_ParserEngine;

		protected SourcePart(Guid partType, KBObject kbObject)
			: base(partType, kbObject)
		{
		}

		/// <summary>
		/// True while m_Data is the current content. False after Source is assigned, meaning
		/// m_Source holds text that has not yet been turned back into data.
		/// </summary>
		private bool DataSynchronized { get; set; }

		protected object Data
		{
			get { return m_Data; }
			set
			{
                m_Data = value;
                // Clearing the cached string makes the next Source read rebuild it from the new
                // data.
                m_Source = null;
				DataSynchronized = true;
			}
		}

		protected internal IParserEngine Engine
		{
			get { return m_ParserEngine; }
			protected set { m_ParserEngine = value; }
		}

		[KmwElement(CustomSerializerType = typeof(SourcePartCustomSerializer), Type = KmwElementType.CData)]
		public string Source
		{
			get
			{
				// The result is cached until Data or Source is assigned. If the conversion yields
				// null, nothing is cached and the conversion runs again on every read.
				return m_Source ?? (m_Source =
					NormalizeSource(SourceHelper.ToString(m_Data, this)));
			}
			set
			{
				string oldSource = m_Source;
				// Normalizing before the comparison means that "a\r\nb" replacing "a\nb" counts as
				// unchanged and raises no change event.
				m_Source = NormalizeSource(value);
				DataSynchronized = false;
				if (oldSource != m_Source)
					OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Source", value, oldSource));
			}
		}

		static string NormalizeSource(string source)
		{
			// For example, "x\r\ny" becomes "x\ny". A lone "\r" is kept, and null stays null.
			return source?.Replace("\r\n", "\n");
		}

		protected override byte[] SerializeData()
		{
			byte[] serializedData;
			object data;
			// The engine path is taken only when the data form is current. Otherwise the edited
			// string is converted.
			if (DataSynchronized && Engine != null)
			{
				serializedData = SourceHelper.ToByteArray(Engine, this, out data);
			}
			else
			{
				serializedData = SourceHelper.ToByteArray(m_Source, this, out data);
            }
			// Storing the produced data marks it as synchronized and drops the cached string, so
			// Source is later rebuilt from what was saved.
			Data = data;
			return serializedData;
		}

		protected override void DeserializeData(byte[] data)
		{
			Data = SourceHelper.FromStorage(data, this);
		}

		protected override bool DeserializeData(BinaryStream data)
		{
			try
			{
				// Data is assigned only after FromStorage returns. A failure therefore leaves the
				// previous data in place and returns false.
				Data = SourceHelper.FromStorage(data, this);
				return true;
			}
			catch
			{
				return false;
			}
		}

		protected virtual string GetSerializedValue(object value)
		{
			// This replaces Engine with a new instance before the string is tokenized and turned
			// into its guid-string form.
			Engine = CalroRaServices.Language.CreateEngine();
			return SourceHelper.ToGuidString(SourceHelper.ToTokens(value as string, SourceHelper.GetParserInfo(this)), this);
		}

		public class SourcePartCustomSerializer : KmwDefaultSerializer
		{
			public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
			{
				string str;
                SourcePart part = (SourcePart)container;
				if (part.DataSynchronized)
				{
					if (context.HasOption(SerializationMode.Source))
						str = SourceHelper.ToGuidString(part.Data, part);
					else
						str = SourceHelper.ToKMW(part.Data, part);
				}
				else
				{
					if (context.HasOption(SerializationMode.Source))
					{
						try
						{
							str = part.GetSerializedValue(value);
						}
						catch
						{
							// If the conversion throws, the raw string is written instead.
							str = value as string;
						}
					}
					else
						str = value as string;
                }
				return base.Serialize(container, property, type, str, writer, options, context);
			}
		}
	}
}
