using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Resolvers
{
    public partial class BackgroundImageJsonResolver
    {
        /// <summary>
        /// "radial-gradient([shape] [size] [at position], stops...)": the first parameter is the
        /// ending shape when it starts with a shape, a size or "at", else it is the first stop.
        /// Shape defaults to ellipse, size to farthest-corner and the center to 50% 50%. The
        /// position is one or two keywords or lengths ("at left", "at 10px 20%"), or two sides each
        /// with an offset ("at right 10px bottom 20%"), an offset from right or bottom being
        /// marked with "^".
        /// </summary>
        private static BackgroundData GetRadialGradient(KBModel model, string[] parameters)
        {
            var data = new RadialGradientData { Shape = "ellipse", Size = "farthest-corner", PositionX = "50%", PositionY = "50%" };
            var first = parameters.Length > 0 ? parameters[0].Split(' ').Where((p) => p.Length > 0).ToArray() : new string[0];
            bool hasEndingShape = first.Length > 0 && (s_ValidShape.Contains(first[0]) || s_ValidSize.Contains(first[0]) || first[0] == "at");
            var stops = hasEndingShape ? parameters.Skip(1).ToArray() : parameters;

            int i = 0;
            for (; hasEndingShape && i < first.Length && first[i] != "at"; i++)
            {
                if (s_ValidShape.Contains(first[i]))
                    data.Shape = first[i];
                else if (s_ValidSize.Contains(first[i]))
                    data.Size = first[i];
                else
                    throw new ValidationException(Messages.FormatRadialGradient_InvalidPosition(first[i]));
            }

            if (hasEndingShape && i < first.Length)
            {
                var pos = first.Skip(i + 1).ToArray();
                if (pos.Length == 1 || pos.Length == 2)
                {
                    CheckPosition(pos[0], s_ValidPositionX.ContainsKey, IsLength);
                    data.PositionX = GetPosition(s_ValidPositionX, pos[0]);
                    if (pos.Length == 2)
                    {
                        CheckPosition(pos[1], s_ValidPositionY.ContainsKey, IsLength);
                        data.PositionY = GetPosition(s_ValidPositionY, pos[1]);
                    }
                }
                else if (pos.Length == 4)
                {
                    CheckPosition(pos[0], s_ValidPositionXSide.Contains);
                    CheckPosition(pos[1], IsLength);
                    CheckPosition(pos[2], s_ValidPositionYSide.Contains);
                    CheckPosition(pos[3], IsLength);
                    data.PositionX = GetOffset(pos[0] == "right", pos[1]);
                    data.PositionY = GetOffset(pos[2] == "bottom", pos[3]);
                }
                else
                {
                    throw new ValidationException(Messages.FormatRadialGradient_InvalidPosition(string.Join(" ", pos)));
                }
            }

            data.Stops = GetStops(stops);
            return data;
        }
    }
}
