using System.Reflection;
using System.Runtime.CompilerServices;

// La información general sobre un ensamblado se controla mediante el siguiente 
// conjunto de atributos. Cambie estos atributos para modificar la información
// asociada a un ensamblado.
[assembly: AssemblyTitle("Jalnora.Udm.Framework")]
