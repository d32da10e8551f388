/*
 * Wraps a proxy output message so GeneXus code can read its text and type and set its text. One
 * proxy message lives in a protected field, and whichever member runs first creates it. Callers
 * can swap in an existing message through ExternalInstance.
 */
using System;
namespace Jalnora.NormeTra

{
	using System.Collections;
	using GeneXus.Application;
	using GeneXus.Utils;
	/// <summary>
	/// Output Message
	/// </summary>
	[Serializable]
	public class SdtOutputMessage : GxUserType, IGxExternalObject
	{
		public SdtOutputMessage( IGxContext context )
		{
			this.context = context;		
			initialize();
		}
		public SdtOutputMessage()
		{
		}
		#region Attributes
		public string gxTpr_Message
		{
			get
			{
				if ( OutputMessage_externalReference == null )
				{
					OutputMessage_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputMessage();
				}
				string intValue;
				intValue = OutputMessage_externalReference.Message;
				return intValue;
			}
			// Writes the text through to the proxy and then calls SetDirty with "Message" so the
			// base type records the member as changed; reading the text does not mark it.
			set
			{
				if ( OutputMessage_externalReference == null )
				{
					OutputMessage_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputMessage();
				}
				string intValue;
				intValue = (string)(value);
				OutputMessage_externalReference.Message = intValue;
				SetDirty("Message");
			}
		}
		/// <summary>
		/// This property is read-only: the type comes from the proxy and cannot be set through this
		/// wrapper.
		/// </summary>
		public string gxTpr_Messagetype
		{
			get
			{
				if ( OutputMessage_externalReference == null )
				{
					OutputMessage_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputMessage();
				}
				string intValue;
				intValue = OutputMessage_externalReference.MessageType;
				return intValue;
			}
		}
		public Object ExternalInstance
		{
			get
			{
				if ( OutputMessage_externalReference == null )
				{
					OutputMessage_externalReference = new Jalnora.Elderen.WebIdeProxy.Output.OutputMessage();
				}
				return OutputMessage_externalReference;
			}
			set
			{
				// A value of another type throws InvalidCastException; null makes the next access
				// create a default message.
				OutputMessage_externalReference = (Jalnora.Elderen.WebIdeProxy.Output.OutputMessage)(value);
			}
		}
		#endregion
		#region Externalized methods
		/// <summary>
		/// The shared static table is created on the first call and never filled here, so the
		/// lookup returns null for every name.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		#endregion
		#region Initialize
		public void initialize( )
		{
		}
		#endregion
		#region Instance fields and multiple inheritance clones
		protected Jalnora.Elderen.WebIdeProxy.Output.OutputMessage OutputMessage_externalReference = null;
		#endregion
		#region Static fields
		static Hashtable mapper;
		#endregion
	}
}
