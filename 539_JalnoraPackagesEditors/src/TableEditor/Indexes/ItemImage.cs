namespace Jalnora.Packages.Editors.TableEditor.Indexes
{
	/// <summary>
	/// Todos los StructItems de este paquete deben usar alguno de los Keys de imagenes definidos para ellos.
	/// Los keys se definen siempre combinando un valor string con el Id de su StructItemKind correspondiente.
	/// De esta manera estos keys serán únicos para cada StructItemKind por lo que no habrá ningún conflicto.
	/// Para inicializar los valores de los ImageKeys no reutilizo los que ya obtuve usando el ItemImage.ImageKey
	/// porque los Ids y los ImageKeys no son necesariamente iguales y ademas no se sabe cuales prevalecerán en el futuro.
	/// </summary>
	internal static class ItemImage
	{
		/// <summary>
		/// The "Indexes" prefix keeps this key apart from the structure root key, since both root
		/// kinds are created with the name "Root".
		/// </summary>
		public static readonly string Root     = "Indexes" + ItemKind.Root.Id;
		/// <summary>
		/// Static fields initialize in textual order, and these keys read ItemKind, which must be
		/// initialized first.
		/// </summary>
		public static readonly string Index     = ItemKind.Index.Id;
		public static readonly string IndexMember = ItemKind.IndexMember.Id;
	}
}
