using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Interface
{
	internal class LocalizableImage
	{
		/// <summary>
		/// Removes images whose theme belongs to a different module. Iterating backwards keeps the
		/// remaining indexes valid after RemoveAt, e.g. removing 3 keeps 0..2 in place.
		/// </summary>
		public static bool ExtractInterface(LocalizableImagePart structure)
		{
			int cnt = structure.Images.Count;
			bool changed = false;

			// para no afectar el index del foreach hago el proceso de atras hacia adelante
			for (int i = cnt - 1; i >= 0; i--)
			{
				ImageItem item = structure.Images[i];
				if (item.ThemeReference != null && item.ThemeReference.GetKBObject(structure.Model) != null &&
					item.ThemeReference.GetKBObject(structure.Model).Module.Key != structure.Module.Key)
				{
					structure.Images.RemoveAt(i);
					changed = true;
				}
			}

			return changed;
		}
	}
}
