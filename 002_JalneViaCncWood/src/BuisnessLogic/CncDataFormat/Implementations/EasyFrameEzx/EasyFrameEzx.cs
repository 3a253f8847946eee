/*
 * Converts an EasyFrame EZF batch into an EZX data tree meant for XML serialization.
 * CreateEzxFromEzfBatch flattens the job, bundle and building-component nesting into one flat list
 * of parts. Each part gets the enclosing names, its material, type and outline points, and an
 * Optional block with ids, layer and cut flag. When a matching structural element wrapper is
 * supplied, a hole diameter is derived from its type's "Hole Radius" parameter and marked for
 * serialization. The source application text is set last from the running package's name and
 * version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneVia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using JalneVia.ElementUtils;
using JalneVia.Revit.UnitUtilities;
using EasyFrameEzf;

namespace JalneVia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    public class EasyFrameEzx
    {
        public class EasyFrameData
        {
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
        }
        
        public class EzxParameterSet
        {
            public string SourceApplication { get; set; }
        }
        
        public class EzxPart
        {
            public string JobName { get; set; }
            public string PackageName { get; set; }
            public string StructureName { get; set; }
            public string MaterialName { get; set; }
            public string PartTypeName { get; set; }

            /// <summary>
            /// CreateEzxFromEzfBatch fills this for every part it builds.
            /// </summary>
            public Optional Optionals { get; set; }

            public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();

            public List<string> FixedLabels { get; set; } = new List<string>();
        }
        
        public class Optional
        {
            public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }                    
            public bool IsSheet { get; set; }
            public double Diameter { get; set; }

            /// <summary>
            /// Kept out of the XML itself; it only steers ShouldSerializeDiameter.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public bool SerializeDiameter { get; set; }
            /// <summary>
            /// XmlSerializer calls ShouldSerializeDiameter to decide whether to write Diameter. The
            /// element therefore appears only when SerializeDiameter was set, which happens when a
            /// hole radius parameter was found.
            /// </summary>
            public bool ShouldSerializeDiameter ()
            {
                return SerializeDiameter;
            }            
            public List<string> Instructions { get; set; } = new List<string>();
        }
        
        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }
        
        public class EyxParameters
        {
            //Empty 
        }

        public static EasyFrameData CreateEzxFromEzfBatch (EasyFrameEzf.EasyFrameEzf.Batch ezfBatch, List<EasyFramePartElementWrapper> structuralElements)
        {
            EasyFrameData ezxData = new EasyFrameData();

            // TRANSLATION TO EZX

            foreach(var prj in ezfBatch.Jobs)
                foreach (var pck in prj.Bundles)
                    foreach(var struc in pck.BuildingComponents)
                    {
                        // One EzxPart is created per EZF part. Two jobs, each holding one bundle
                        // with one component of three parts, yield six entries, each carrying its
                        // own job, bundle and component names.
                        foreach(var item in struc.Parts)
                        {
                            // Points are copied into new EzxPoint2d objects in their original
                            // order, so the EZX part holds its own lists.
                            EzxPart ezxPart = new EzxPart
                            {
                                JobName = prj.JobName,
                                PackageName = pck.BundleName,
                                StructureName = struc.ComponentName,
                                MaterialName = item.Material,
                                PartTypeName = item.PartTypeName,
                                ElevationPoints = item.ElevationPoints.Select(pp =>
                                    new EasyFrameEzx.EzxPoint2d {X = pp.X, Y = pp.Y}).ToList(),
                                PlanviewPoints = item.PlanviewPoints.Select(pp =>
                                    new EasyFrameEzx.EzxPoint2d {X = pp.X, Y = pp.Y}).ToList()
                            };


                            // DoNotCut is the inverse of the EZF CutMe flag.
                            var ezxOptional = new EasyFrameEzx.Optional
                            {
                                PartId = item.PartId,
                                FamilyTypeId = item.FamilyTypeId,
                                PackageLayer = item.BundleLayer,
                                DoNotCut = !item.CutMe
                            };

                            // A null structuralElements list gives a null element. Otherwise Find
                            // returns the first wrapper whose P.PartUniqueId equals the part's.
                            // With no match, the part keeps Diameter 0 and the diameter is not
                            // serialized.
                            var element =
                                structuralElements?.Find(x => x.P.PartUniqueId == item.PartUniqueId);

                            if (element != null)
                            {
                                var diameterParam = element.E.GetTypeParameter("Hole Radius");
                                if (diameterParam != null)
                                {
                                    // The radius is doubled to a diameter, converted to decimal
                                    // inches rounded to 3 places, then rounded again to 2. A
                                    // converted 1.257 becomes 1.26.
                                    ezxOptional.SerializeDiameter = true;
                                    ezxOptional.Diameter = diameterParam.GetParameterValueAsDoubleNotNullable() * 2;
                                    ezxOptional.Diameter =
                                        Math.Round(
                                            MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(
                                                ezxOptional.Diameter, element.E.Document, 3), 2);
                                }
                            }

                            ezxPart.Optionals = ezxOptional;
                            
                            ezxData.ArrayOfEzxPart.Add(ezxPart);
                        }
                    }
            
            // Set once after all parts, from the running component's display name and version
            // separated by one space.
            ezxData.EzxParameters.SourceApplication = String.Format("{0} {1}", CurrentPackage.Component.DisplayName, CurrentPackage.Component.DisplayVersion);

            return ezxData;
        }
    }
}
