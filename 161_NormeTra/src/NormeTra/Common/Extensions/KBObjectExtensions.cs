using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Tracing;

namespace NormeTra.Common.Extensions
{
    /// <summary>
    /// Version date helpers for single objects; dates only move forward.
    /// </summary>
    internal static class KBObjectExtensions
    {

        //Actualiza la fecha de la versi'on para uan determinada entidad (se implemento codio exclusivo para el LoadServerFromLocal debido a los cambios realizados en la forma de 
        //actualizar la fecha de los objetos sin modificarla de forma visible.
        public static void UpdateVersionDate(this KBObject obj)
        {
            TraceManager.DebugF($"SetVersionDate-> KBObject:{obj.GetFullName()}, Timestamp:{obj.Timestamp}, VersionDate:{obj.VersionDate}");
            // Only moves the version date forward, to the object's Timestamp; a later version date
            // is left as it is.
            if (obj.Timestamp > obj.VersionDate)
                obj.SetVersionDate(obj.Timestamp);
        }
        //Para ajustar la fecha de la versi'on para los objetos que por alguna raz'on s'olo est'an referenciados o no se us'o el directorio Lock
        public static void AdjustServerVersionDate(this KBObject obj)
        {
            //Fix para los objetos que s'olo est'an referenciados en la versi'on
            if (obj.VersionDate != DateTime.MinValue)
                obj.UpdateVersionDate();
        }
        /// <summary>
        /// Stored per object key under the model's VERSION_DATE_OUTPUT.
        /// </summary>
        public static void SetVersionDate(this KBObject obj, DateTime versionDate)
        {
            obj.Model.SaveVersionDate(obj.Key, versionDate);
        }
    }
}
