/*
 * Creates the platform-specific deployer for a generator code, a DBMS code and a version, either
 * given directly or read from the Platform.info file of an export. An export is either a directory
 * or a compressed file. For a compressed file, only Platform.info is extracted next to the
 * archive, read and then deleted. Any failure while locating or reading it is rethrown as
 * InvalidDeployFileException, while unknown codes give a null deployer instead.
 */
using System;
using System.IO;
using Jalnora.Common.Helpers.Zip;

namespace Jalnora.LibraryDeployer
{
    public static class DeployerFactory
    {
        /// <summary>
        /// JAVA builds a JavaDeployer and CSHARP a DotNetDeployer; any other code returns null.
        /// </summary>
        public static PlatformSpecificDeployer GetDeployer(int generatorCode, int dbmsCode, string dbmsVersion)
        {
            PlatformSpecificDeployer deployer = null;
            if (generatorCode == Consts.LanguageTypes.JAVA)
            {
                deployer = new JavaDeployer(dbmsCode, dbmsVersion);
            }
            else if (generatorCode == Consts.LanguageTypes.CSHARP)
            {
                deployer = new DotNetDeployer(dbmsCode, dbmsVersion);
            }
            return deployer;
        }

        /// <param name="deployPath">Directorio de la exportación o su fichero comprimido</param>
        public static PlatformSpecificDeployer GetDeployer(string deployPath)
        {
            PlatformSpecificDeployer deployer = null;
            string platformInfoPath = null;
            bool bDeleteDir = false;
            try
            {
                // Anything that is not an existing directory is treated as an archive.
                if (!Directory.Exists(deployPath))
                {
                    //es un fichero
                    FileInfo fZip = new FileInfo(deployPath);
                    //forzamos el color original
                    ConsoleColor color = Console.ForegroundColor;
                    // The console colour is changed while extracting and restored in finally, even
                    // if extraction throws.
                    Console.ForegroundColor = ConsoleColor.DarkGray;
                    try
                    {
                        Zipper.ExtractZip(fZip.FullName, fZip.Directory.FullName, "Platform.info");
                    }
                    finally
                    {
                        Console.ForegroundColor = color;
                    }
                    platformInfoPath = Path.Combine(fZip.Directory.FullName, "Platform.info");
                    bDeleteDir = true;
                }
                else
                {
                    platformInfoPath = Path.Combine(deployPath, "Platform.info");
                }
                //leemos el fichero
                string[] lines = File.ReadAllLines(platformInfoPath);
                int generatorCode = 0;
                int dbmsCode = 0;
                string dbmsVersion = "";
                foreach (string line in lines)
                {
                    // Lines are key=value, with keys trimmed and compared ignoring case. Text
                    // after a second '=' is dropped. A matching key without '=' throws
                    // IndexOutOfRangeException, which becomes InvalidDeployFileException.
                    string[] aValue = line.Split('=');
                    if (aValue[0].ToLower().Trim() == "generator")
                    {
                        // TryParse leaves 0 on bad input, so "generator=abc" gives code 0 and
                        // later a null deployer; "Generator = 15" gives CSHARP.
                        int.TryParse(aValue[1].Trim().ToLower(), out generatorCode);
                    }
                    else if (aValue[0].ToLower().Trim() == "dbms")
                    {
                        int.TryParse(aValue[1].Trim().ToLower(), out dbmsCode);
                    }
                    else if (aValue[0].ToLower().Trim() == "dbmsversion")
                    {
                        // The version is lowercased, so "V5R1" is passed on as "v5r1".
                        dbmsVersion = aValue[1].Trim().ToLower();
                    }
                }
                if (bDeleteDir)
                {
                    //borramos el fichero creado
                    try
                    {
                        // Errors while deleting the extracted file are ignored.
                        File.Delete(platformInfoPath);
                    }
                    catch { }
                }
                //creamos el deployer correspondiente
                deployer = DeployerFactory.GetDeployer(generatorCode, dbmsCode, dbmsVersion);
            }
            catch (Exception e)
            {
                throw new InvalidDeployFileException("Invalid impact export file", e);
            }
            return deployer;
        }
    }
}
