/*
 * Holds UITestSD source text as a part of a KB object, storing it as UTF-8 bytes and reading it
 * back the same way. Validation runs the base checks first, then hands non-empty source to
 * UITestSDValidationService, which forwards to whatever validator was registered.
 */
namespace Jalnora.Elderen.Common.Parts {
	using System;
	using System.Runtime.InteropServices;
	using System.Text;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Elderen.Common.Services.UITestSD;
	using Jalnora.Udm.Framework;
	using BinaryStream = Jalnora.Common.BinaryStream;

	[Guid("675F3F74-5F5C-4254-A6E3-D056A385D545")]
	[KBObjectPartDescriptor("UITestSDSource", "Jalnora.Elderen.Common.Resources.Images, UITestSDSourcePart", Description = "Source")]
	public class UITestSDSourcePart : SourcePart {
		internal void Initialize() {
		}

		/// <summary>
		/// Any value that is not a string serializes as null.
		/// </summary>
		protected override string GetSerializedValue(object value) {
			return value as string;
		}

		protected override byte[] SerializeData() {
			return Encoding.UTF8.GetBytes(Source);
		}

		/// <summary>
		/// Takes the stream's bytes and defers to the byte[] overload; success is reported
		/// unconditionally.
		/// </summary>
		protected override bool DeserializeData(BinaryStream data) {
			DeserializeData(data.GetBytes());
			return true;
		}

		protected override void DeserializeData(byte[] data) {
			Source = Encoding.UTF8.GetString(data);
		}

		/// <summary>
		/// Validates the UITestSD file.
		/// <param name="output">The validation output.</param>
		/// </summary>
		public override bool ValidateData(OutputMessages output) {
			bool result = base.ValidateData(output);

			// Null or empty source skips the service entirely; otherwise "&=" makes a failure from
			// either check give false, and the service itself returns false if no validator was
			// registered.
			if (!string.IsNullOrEmpty(Source)) {
				result &= UITestSDValidationService.IsValid(this, output);
			}

			return result;
		}

		public UITestSDSourcePart(KBObject kbObject)
			: this(typeof(UITestSDSourcePart).GUID, kbObject) {
		}

		/// <summary>
		/// The public constructor passes this class's own Guid attribute value here, while
		/// subclasses can supply a different part id.
		/// </summary>
		protected UITestSDSourcePart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject) {
			Initialize();
		}
	}
}
