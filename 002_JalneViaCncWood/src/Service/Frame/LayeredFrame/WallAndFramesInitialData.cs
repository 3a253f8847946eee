/*
 * Bundles the starting data for one wall and its frames: the frame selection, host attributes with
 * layer details, and the compound-structure layers. The constructor sets all three, and the
 * private setters keep outside code from replacing them.
 */
using System.Collections.Generic;

using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

using JalneVia.CompoundStructureExtensions.Classes;
using JalneVia.Revit.FramingExtensions4D.Classes.Selection;

namespace JalneVia.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }

        /// <summary>
        /// Вспомогательная информация об элементе. 
        /// Например, размеры и толщина слоёв издержек.
        /// </summary>
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

        public List<CompoundStructureLayerInfo> Layers { get; private set; }


        /// <summary>
        /// Stores the arguments as given, without null checks; the layer list reference is kept, so
        /// the caller's later changes to it show here.
        /// </summary>
        public WallAndFramesInitialData(WallAndFrames frame, 
            HostObjectAttrbutesAndLayerInfo frameHostConfig,
            List<CompoundStructureLayerInfo> layers) 
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }
    }
}
