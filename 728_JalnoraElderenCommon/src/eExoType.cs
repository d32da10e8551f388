namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's external object resolvers compare the ExoType/ExoTypeRef int
	// properties with it). EXOExoTypeResolver lists the ExoType values 0 Native Object, 1 Stored
	// Procedure, 2 WSDL, 4 Java Session Bean, 5 SAP Connector Interface: External is the native
	// object (0) and Imported the WSDL one (2); CSHARPID is made for this build.
	/// <summary>
	/// Kinds of external object.
	/// </summary>
	public enum eExoType
	{
		External = 0,
		Imported = 2,
		CSHARPID = 100,
	}
}
