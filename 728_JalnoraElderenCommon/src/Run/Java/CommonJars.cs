/*
 * Static lists of jar file names. There are logging and mail jars for Java 6, newer versions of
 * them for Java 7, and API jars listed as ModuleJarsInJDK. The fields are readonly, but the array
 * elements can still be changed.
 */
namespace Jalnora.Elderen.Common.Run.Java
{
	public class CommonJars
	{
		public static readonly string[] SystemJarsJava6 =
		{
			"log4j-api-2.3.jar",
			"log4j-core-2.3.jar",
			"mail.jar",
		};

		public static readonly string[] SystemJarsJava7 =
		{
			"log4j-core-2.11.0.jar",
			"log4j-api-2.11.0.jar",
			"javax.mail-1.6.1.jar",
		};

		public static readonly string[] ModuleJarsInJDK = new string[]
        {
            "jaxb-api-2.3.0.jar", "javax.jws-3.1.2.2.jar", "jaxws-api-2.2.1.jar",
        };

	}
}
