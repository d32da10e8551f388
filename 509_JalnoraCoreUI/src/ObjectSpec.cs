/*
 * Defines the XML shape of a specification result. It holds the object's identity, a result
 * string, warnings, errors and generator details. Two computed flags and a lazily built entity key
 * are marked XmlIgnore so they are not serialized.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI
{
	[XmlRoot]
	public class ObjectSpec
	{
		public string SpecVersion { get; set; }
		public ObjectAux Object { get; set; }
		public string Result { get; set; }
		public WarningsLst Warnings { get; set; }
		public ErrorsLst Errors { get; set; }
		public GeneratorObj Generator { get; set; }

        [XmlIgnore]
        public bool HasErrorsOrWarnings { get { return Errors.Count > 0 || Warnings.Count > 0; } }

        [XmlIgnore]
        public bool Failed { get { return Result == "specfailed"; } }

		public class ObjectAux 
		{
			private string m_ObjClsGuid;
			private string m_ObjId;
			private EntityKey m_Key;

			public string ObjClsGuid 
            { 
                get { return m_ObjClsGuid; }
                set
                {
                    m_ObjClsGuid = value;
                    // Clearing the cached key forces Key to be rebuilt from the new class GUID.
                    m_Key = null;
                }
            }

			public string ObjCls { get; set; }

			public string ObjId 
            { 
                get { return m_ObjId; }
                set
                {
                    m_ObjId = value;
                    m_Key = null;
                }
            }

			public string ObjName { get; set; }
			public string ObjDesc { get; set; }
			public string ObjPgmName { get; set; }			
			public string ObjClsName { get; set; }

            [XmlIgnore]
			public EntityKey Key
			{
				// Built on first read from the class GUID and a numeric id; for example, ObjId
				// "42" gives id 42. A malformed GUID or id throws from the Guid constructor or
				// int.Parse.
				get { return m_Key ?? (m_Key = new EntityKey(new Guid(m_ObjClsGuid), int.Parse(m_ObjId))); }
			}
		}

		public class ErrorsLst : List<Error> { }
		public class WarningsLst : List<Warning> { }

		public class ParentStatus
		{
			public string MsgCode { get; set; }
			public Location Location { get; set; }		
			public Message Message { get; set; }
		}

		/// <summary>
		/// Errors and warnings share the ParentStatus fields but remain distinct types, held in
		/// their own list classes.
		/// </summary>
		public class Error : ParentStatus { }
		public class Warning : ParentStatus { }
		public class Location
		{
			public string Type { get; set; }
			public string Line { get; set; }			
			public string Text { get; set; }
			public string Data { get; set; }
		}

		public class Message
		{
			/// <summary>
			/// XmlElement on the array writes each token as a repeated Token element with no
			/// wrapping element.
			/// </summary>
			[XmlElement("Token")]
			public string[] Token { get; set; }
			public Attribute Attribute { get; set; }			
		}

		public class Attribute
		{
			public string AttriId { get; set; }
			public string AttriName { get; set; }
			public string Description { get; set; }			
		}

		public class GeneratorObj
		{
			public string GenId { get; set; }
			public string GenName { get; set; }
		}
	}
}
