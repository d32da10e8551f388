using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public enum CommandDefinitionContext
	{
		selection
	}

	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public enum CommandDefinitionImageType
	{
		ico,
		list,
		Standard
	}

	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public enum CommandDefinitionType
	{
		check,
		button,
		color,
		fontlist,
		combo,
		edit
	}

	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public enum CommandStyle
	{
		text,
		image,
		imageAndText,
		CheckBox
	}

	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public enum MenuType
	{
		menubar,
		toolbar,
		context
	}

	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public enum PopupContext
	{
		selection,
		All
	}

	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public enum ResourceType
	{
		images,
		strings,
		NORMAL,
		CORE
	}

	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public enum ToolWindowLocation
	{
		bottom,
		top,
		left,
		right,
		navigator,
		DockedLeft,
		DockedRight,
		DockedBottom,
		DockedTop,
		DockedGeneral
	}
}
