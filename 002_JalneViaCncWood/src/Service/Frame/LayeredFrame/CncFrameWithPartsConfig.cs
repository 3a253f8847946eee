/*
 * Pairs a CNC frame with its parts. Parts with a wall-analysis configuration are keyed by string,
 * and element parts without one go in a separate list.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;
using JalneVia.CncWood.ExporterConfiguration;

namespace JalneVia.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }

        /// <summary>
        /// Пары: [деталь, конфиг для анализа облика стены]
        /// </summary>
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } 
            = new Dictionary<string, FrameAnalyzerConfiguration>();

        /// <summary>
        /// Starts empty and is a public field, so callers fill it directly.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
