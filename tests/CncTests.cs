using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using EasyFrameEzf;
using JalneVia.CncUtils.Model.FileNamimg.Providers;
using JalneVia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using JalneVia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using JalneVia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using JalneVia.CncWood.Service.CncDataFormat;
using JalneVia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Xunit;

namespace JalneVia.Tests
{
    public class CncTests
    {
        [Fact]
        public void MarkingCodeComesFromTheTable()
        {
            var text = new TextType
            {
                TextYesNo = BtlMarkingTextYesNo.Fixed,
                VerticalPosition = BtlMarkingVerticalPosition.Bottom,
                HorizontalPosition = BtlMarkingHorizontalPosition.Upper
            };

            Assert.Equal(152, new MarkingTextPositionAndAlignmentProvider().CalculateNumber(text));
        }

        [Fact]
        public void RotatedTextAndMissingTextGiveTheirCodes()
        {
            var provider = new MarkingTextPositionAndAlignmentProvider();

            Assert.Equal(1093, provider.CalculateNumber(new TextType { RotatedAsOverllaping = true, TextYesNo = BtlMarkingTextYesNo.Fixed }));
            Assert.Equal(197, provider.CalculateNumber(null));
        }

        [Fact]
        public void EzxDataFlattensTheBatchAndGivesADiameterOnlyWhereTheTypeHasAHoleRadius()
        {
            var doc = new Document();
            var drilled = doc.Add(new FamilySymbol { Parameters = { new Parameter("Hole Radius", StorageType.Double, 0.0625) } });
            var plain = doc.Add(new FamilySymbol());
            var holePart = new EasyFrameEzf.EasyFrameEzf.Part { PartId = "P1", PartUniqueId = "u1", CutMe = true, PlanviewPoints = { new EasyFrameEzf.EasyFrameEzf.Point2d { X = 1, Y = 2 } } };
            var plainPart = new EasyFrameEzf.EasyFrameEzf.Part { PartId = "P2", PartUniqueId = "u2" };
            var batch = new EasyFrameEzf.EasyFrameEzf.Batch
            {
                Jobs = { new EasyFrameEzf.EasyFrameEzf.Job { JobName = "J", Bundles = { new EasyFrameEzf.EasyFrameEzf.Bundle { BundleName = "B", BuildingComponents = { new EasyFrameEzf.EasyFrameEzf.BuildingComponent { ComponentName = "C", Parts = { holePart, plainPart } } } } } } }
            };
            var elements = new List<EasyFramePartElementWrapper>
            {
                new EasyFramePartElementWrapper { P = holePart, E = doc.Add(new Element { TypeId = drilled.Id }) },
                new EasyFramePartElementWrapper { P = plainPart, E = doc.Add(new Element { TypeId = plain.Id }) }
            };

            var data = EasyFrameEzx.CreateEzxFromEzfBatch(batch, elements);

            Assert.Equal(new[] { "J/B/C/P1", "J/B/C/P2" }, data.ArrayOfEzxPart.Select(p => $"{p.JobName}/{p.PackageName}/{p.StructureName}/{p.Optionals.PartId}"));
            Assert.Equal(1.5, data.ArrayOfEzxPart[0].Optionals.Diameter);
            Assert.False(data.ArrayOfEzxPart[0].Optionals.DoNotCut);
            Assert.Equal(2, data.ArrayOfEzxPart[0].PlanviewPoints[0].Y);
            Assert.Equal("JalneVia.CncWood 1.0.0.0", data.EzxParameters.SourceApplication);
            var writer = new StringWriter();
            new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(writer, data);
            Assert.Contains("<Diameter>1.5</Diameter>", writer.ToString());
            Assert.Single(Regex.Matches(writer.ToString(), "<Diameter>"));
        }

        [Fact]
        public void WithoutElementsNoPartGetsADiameter()
        {
            var part = new EasyFrameEzf.EasyFrameEzf.Part { PartUniqueId = "u1" };
            var batch = new EasyFrameEzf.EasyFrameEzf.Batch
            {
                Jobs = { new EasyFrameEzf.EasyFrameEzf.Job { Bundles = { new EasyFrameEzf.EasyFrameEzf.Bundle { BuildingComponents = { new EasyFrameEzf.EasyFrameEzf.BuildingComponent { Parts = { part } } } } } } }
            };

            var optionals = EasyFrameEzx.CreateEzxFromEzfBatch(batch, null).ArrayOfEzxPart.Single().Optionals;

            Assert.False(optionals.ShouldSerializeDiameter());
            Assert.True(optionals.DoNotCut);
        }

        private class ElementNameProvider : INameProvider<Element>
        {
            public string GetName(Element item) => item.Name;
        }

        [Fact]
        public void FileNamesTakeTheFormatsExtension()
        {
            var wall = new Element { Name = "Wall 1" };

            Assert.Equal("Wall 1.btl", FileNameProviderBtl.Create(new ElementNameProvider()).GetFileName(wall));
            Assert.Equal("Wall 1.CDT", FileNameProviderCdt4.Create(new ElementNameProvider()).GetFileName(wall));
        }
    }
}
