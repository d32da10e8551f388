/*
 * Extends the base XML serialization reader and writer for ExternalClassData. The reader overrides
 * each typed read hook, lets the base read the object, then raises the matching event with that
 * object before returning it. Subscribers can thus post-process classes, methods, parameters,
 * properties and modifiers as they are read. Read and Write are the entry points and delegate to
 * the base routines for a whole ExternalClassData.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Jalnora.Common.Language.Datatypes.Serialization {
    class ExternalClassDataReader : ExternalClassDataSerializer.BaseReader {

		/// <summary>
		/// Subscribing is optional, because each override checks for a null handler before raising
		/// its event.
		/// </summary>
		public event ExternalClassDataDeserializedHandler ExternalClassDataDeserialized;
		public event ExternalMethodDataDeserializedHandler ExternalMethodDataDeserialized;
		public event ExternalParameterDataDeserializedHandler ExternalParameterDataDeserialized;
		public event ExternalModifierDataDeserializedHandler ExternalModifierDataDeserialized;
		public event MethodModifiersDeserializedHandler MethodModifiersDeserialized;
		public event ExternalPropertyDataDeserializedHandler ExternalPropertyDataDeserialized;

		#region Read Overrides

		protected override ExternalClassData Read7_ExternalClassData(bool isNullable, bool checkType)
		{
			// The base read runs first, so a handler sees the object the base produced, and the
			// caller receives that same instance after handlers have run.
			ExternalClassData data = base.Read7_ExternalClassData(isNullable, checkType);
			if (this.ExternalClassDataDeserialized != null)
				this.ExternalClassDataDeserialized(data);
			return data;
		}

		protected override ExternalMethodData Read6_ExternalMethodData(bool isNullable, bool checkType)
		{
			ExternalMethodData data = base.Read6_ExternalMethodData(isNullable, checkType);
			if (this.ExternalMethodDataDeserialized != null)
				this.ExternalMethodDataDeserialized(data);
			return data;
		}

		protected override ExternalParameterData Read5_ExternalParameterData(bool isNullable, bool checkType)
		{
			ExternalParameterData data = base.Read5_ExternalParameterData(isNullable, checkType);
			if (this.ExternalParameterDataDeserialized != null)
				this.ExternalParameterDataDeserialized(data);
			return data;
		}

		protected override ExternalModifierData Read2_ExternalModifierData(bool isNullable, bool checkType)
		{
			ExternalModifierData data = base.Read2_ExternalModifierData(isNullable, checkType);
			if (this.ExternalModifierDataDeserialized != null)
				this.ExternalModifierDataDeserialized(data);
			return data;
		}

		protected override ExternalMethodData.MethodModifiers Read4_MethodModifiers(bool isNullable, bool checkType)
		{
			ExternalMethodData.MethodModifiers data = base.Read4_MethodModifiers(isNullable, checkType);
			if (this.MethodModifiersDeserialized != null)
				this.MethodModifiersDeserialized(data);
			return data;
		}

		protected override ExternalPropertyData Read3_ExternalPropertyData(bool isNullable, bool checkType)
		{
			ExternalPropertyData data = base.Read3_ExternalPropertyData(isNullable, checkType);
			if (this.ExternalPropertyDataDeserialized != null)
				this.ExternalPropertyDataDeserialized(data);
			return data;
		}

		#endregion

		/// <summary>
		/// The explicit cast throws InvalidCastException if the base root read returns something
		/// other than an ExternalClassData.
		/// </summary>
		internal ExternalClassData Read() { return (ExternalClassData)Read8_ExternalClassData(); }
    }

    class ExternalClassDataWriter : ExternalClassDataSerializer.BaseWriter {

        /// <summary>
        /// Writes the whole class record through the base root write routine and is the counterpart
        /// of the reader's Read.
        /// </summary>
        internal void Write(ExternalClassData value) { Write8_ExternalClassData(value); }
    }
}
