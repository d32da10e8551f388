// Part of the stand-in for SecurityAPICommons.dll: the other stand-ins of the same library family
// read the loaded keys, certificates and the text encoding through internal members.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("GeneXusJWT")]
[assembly: InternalsVisibleTo("GeneXusCryptography")]
[assembly: InternalsVisibleTo("DaldeBex")]
[assembly: InternalsVisibleTo("GeneXusXmlSignature")]
[assembly: InternalsVisibleTo("Sftp")]
[assembly: InternalsVisibleTo("GeneXusFtps")]
