/*
 * Holds the fixed Guid exposed as SObjectList for identifying a list view.
 */
using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class ListViewIds
    {
        public static readonly Guid SObjectList = new Guid("{21B8CE08-4FFB-4442-828D-BC08CB404CDF}");
    }
}
