using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using JalneVia.CncUtils.Model.FileNamimg.Providers;
using JalneVia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using JalneVia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using JalneVia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using JalneVia.CncWood.Service.CncDataFormat;
using JalneVia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Ezf = EasyFrameEzf.EasyFrameEzf;

namespace JalneVia.Example
{
    /// <summary>
    /// Runs the CNC jobs on a small wall of two studs, one of them drilled, in the host stand-in's document.
    /// </summary>
    internal static class Program
    {
        private class ElementNameProvider : INameProvider<Element>
        {
            public string GetName(Element item) => item.Name;
        }

        private static void Main()
        {
            var doc = new Document();
            var drilledStud = doc.Add(new FamilySymbol { Name = "Stud drilled", Parameters = { new Parameter("Hole Radius", StorageType.Double, 0.0625) } });
            var stud = doc.Add(new FamilySymbol { Name = "Stud" });
            var wall = doc.Add(new Element { Name = "Wall W1" });

            var parts = new List<EasyFramePartElementWrapper>();
            foreach (var type in new[] { drilledStud, stud })
            {
                var element = doc.Add(new Element { TypeId = type.Id });
                var part = new Ezf.Part
                {
                    PartId = type.Name, PartUniqueId = element.UniqueId, Material = "C24", PartTypeName = "Stud", CutMe = true,
                    ElevationPoints = { new Ezf.Point2d { X = 0, Y = 0 }, new Ezf.Point2d { X = 0, Y = 96 } }
                };
                parts.Add(new EasyFramePartElementWrapper { P = part, E = element });
            }

            var batch = new Ezf.Batch
            {
                Jobs = { new Ezf.Job { JobName = "Job 1", Bundles = { new Ezf.Bundle { BundleName = "Bundle 1", BuildingComponents = { new Ezf.BuildingComponent { ComponentName = wall.Name, Parts = parts.Select(p => p.P).ToList() } } } } } }
            };
            new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(Console.Out, EasyFrameEzx.CreateEzxFromEzfBatch(batch, parts));
            Console.WriteLine();

            var text = new TextType { TextYesNo = BtlMarkingTextYesNo.Fixed, VerticalPosition = BtlMarkingVerticalPosition.Top, HorizontalPosition = BtlMarkingHorizontalPosition.Middle };
            Console.WriteLine($"BTL marking code: {new MarkingTextPositionAndAlignmentProvider().CalculateNumber(text)}");
            Console.WriteLine($"BTL file: {FileNameProviderBtl.Create(new ElementNameProvider()).GetFileName(wall)}");
            Console.WriteLine($"CDT file: {FileNameProviderCdt4.Create(new ElementNameProvider()).GetFileName(wall)}");
        }
    }
}
