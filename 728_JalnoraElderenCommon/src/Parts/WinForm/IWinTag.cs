/*
 * Describes a tag of a Windows form, backed by an XmlNode. It exposes its type, kind flags, data,
 * properties and their definition, and its events and methods. IWinTagRender adds rendering.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Common.Parts.WinForm
{
	public interface IWinTag : IModelable, IExtendsPropertiesObject
	{
		KBObject ContainerObject { get; }

		WinTagType Type { get; }

		bool IsElement { get; }
		bool IsText { get; }
		bool IsUserControl { get; }

		string UserControlId { get; }

		XmlNode Node { get; }

		string NodeValue { get; }

		object Data { get; set; }

		bool GetProperties(IDictionary props);
		bool SetProperties(IDictionary props);

		PropertiesObject Properties { get; }
		PropertiesObject PropertiesDefinition { get; }
		bool SaveProperties();

		IEnumerable<IMemberInfo> Events { get; }
		IEnumerable<IMemberInfo> Methods { get; }

		/// <summary>
		/// Unlike IWebTag, this interface has no raw string reader and no hook before properties
		/// are loaded.
		/// </summary>
		string ValStr(string propName);

		int ValNum(string propName);
		bool ValBool(string propName);
	}

	public interface IWinTagRender
	{
		void Render();
	}
}
