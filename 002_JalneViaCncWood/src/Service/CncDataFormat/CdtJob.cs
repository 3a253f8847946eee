/*
 * Pairs an output file name with the analyzed layered frames it covers.
 */
using System.Collections.Generic;
using JalneVia.Revit.FramingExtensions4D.Extrusions.DTO;

namespace JalneVia.CncWood.Service.CncDataFormat
{
    public class CdtJob
    {
        public string FileName { get; set; }
        /// <summary>
        /// Starts empty, so frames can be added without a null check.
        /// </summary>
        public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
    }
}
