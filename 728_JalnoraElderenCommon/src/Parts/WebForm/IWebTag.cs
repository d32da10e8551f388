/*
 * Describes a tag of a web form, backed by an XmlNode. It exposes its type, kind flags, data,
 * properties and their definition, and the events and methods it offers. IWebTagRender adds
 * rendering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public interface IWebTag : IModelable, IExtendsPropertiesObject
	{
		KBObject ContainerObject { get; }

		WebTagType Type { get; }

		bool IsElement { get; }
		bool IsText { get; }
		bool IsUserControl { get; }

		string UserControlId { get; }
		
		XmlNode Node { get; }

		string NodeValue { get; }

		object Data { get; set; }

		/// <summary>
		/// Properties can be copied out to, or in from, any IDictionary; each call returns a bool.
		/// </summary>
		bool GetProperties(IDictionary props);
		bool SetProperties(IDictionary props);

		PropertiesObject Properties { get; }
		PropertiesObject PropertiesDefinition { get; }
		bool SaveProperties();
		/// <summary>
		/// Receives the PropertiesObject before its properties are loaded.
		/// </summary>
		void OnBeforeLoadingProperties(PropertiesObject propObj);

		IEnumerable<IMemberInfo> Events { get; }
		IEnumerable<IMemberInfo> Methods { get; }

		string ValStr(string propName);
		string ValStrRaw(string propName);

		int ValNum(string propName);
		bool ValBool(string propName);
	}

	public interface IWebTagRender
	{ 
		void Render();
	}
}
