/*
 * A typed control with an id, attribute id, runtime type, properties and a parent, so controls
 * form a tree through IGxControlParent.
 */
namespace Jalnora.Elderen.Common.Controls
{
	using System;
    using Jalnora.Architecture.Datatypes;
    using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Types;

	public interface IGxControl : ITypedObjectInfo
	{
		int Id{get;}
		int AttributeId{get;}
		RuntimeControlType Type { get; }
		PropertiesObject Properties{get;}
		IGxControl IGxControlParent{get;}
	}
}
