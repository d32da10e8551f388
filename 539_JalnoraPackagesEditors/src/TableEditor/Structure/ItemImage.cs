namespace Jalnora.Packages.Editors.TableEditor.Structure
{
	/// <summary>
	/// Todos los StructItems de este paquete deben usar alguno de los Keys de imagenes definidos para ellos.
	/// Los keys se definen siempre combinando un valor string con el Id de su StructItemKind correspondiente.
	/// De esta manera estos keys serán únicos para cada StructItemKind.
	/// Para inicializar los valores de los ImageKeys no reutilizo los que ya obtuve usando el ItemImage.ImageKey
	/// porque los Ids y los ImageKeys no son necesariamente iguales y ademas no se sabe cuales prevalecerán en el futuro.
	/// </summary>
	internal static class ItemImage
	{
		/// <summary>
		/// This suffix is appended to another key to name the redundant icon. For example,
		/// TableAttribute plus Redundant gives the redundant column icon key.
		/// </summary>
		public const string Redundant = "Redundant";
		/// <summary>
		/// The "Structure" prefix keeps this key apart from the indexes root key, since both root
		/// kinds are created with the name "Root".
		/// </summary>
		public static readonly string Root                       = "Structure" + ItemKind.Root.Id;
        public static readonly string LogicalAttributes          = ItemKind.LogicalAttributes.Id;
		public static readonly string TableAttribute             = ItemKind.TableAttribute.Id;
		/// <summary>
		/// Static fields initialize in textual order, so TableAttribute must stay above the keys
		/// built from it.
		/// </summary>
		public static readonly string TableAttributeKey          = TableAttribute + "Key";
		public static readonly string TableAttributeFormula = TableAttribute + "Formula";
	}
}
