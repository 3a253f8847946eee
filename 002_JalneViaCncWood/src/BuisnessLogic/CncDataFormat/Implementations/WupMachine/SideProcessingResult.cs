/*
 * Bundles two lists of component operations and one list of Revit curve loops; each property stays
 * null until a caller assigns it.
 */
using System.Collections.Generic;
using JalneVia.CncWood.Service.CncDataFormat;

namespace JalneVia.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    internal class SideProcessingResult
    {
        public List<ComponentOperation> TrimOperations { get; set; }

        /// <summary>
        /// Each inner list holds the Revit curves of one loop.
        /// </summary>
        public List<List<Autodesk.Revit.DB.Curve>> BlockedAreasLoops { get; set; }

        public List<ComponentOperation> BlockedAreaOperations { get; set; }
    }
}
