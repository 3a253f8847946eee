using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JalneVia.BimCore.Services.ElementProviders;
using JalneVia.ElementExtentions.StorageClasses;
using JalneVia.Geometry;
using JalneVia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using JalneVia.GeometryAnalyzer.Models;
using JalneVia.Revit.ExcelReader.Utils;
using JalneVia.Revit.Extentions.Calculate.Heating;
using JalneVia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using JalneVia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using JalneVia.Revit.Extentions.Forms;
using JalneVia.Revit.FramingDimensioning;
using JalneVia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using JalneVia.Revit.FramingDimensioning.BusinessLogic.Measure;
using JalneVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using JalneVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using JalneVia.Revit.FramingDimensioning.DataAccess.Repositories;
using JalneVia.Revit.InsertExtensions.Model;
using JalneVia.Revit.InsertExtensions.Model.Base;
using JalneVia.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace JalneVia.Tests
{
    public class ElementTests
    {
        private static Line LineOf(double x1, double y1, double x2, double y2) => Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0));

        private class CountingSearcher : IElementSearcher
        {
            public List<Tuple<Element, Transform>> Around { get; } = new List<Tuple<Element, Transform>>();
            public int Calls { get; private set; }

            public IEnumerable<Tuple<Element, Transform>> FindElementsAround(ElementHost elementHost)
            {
                Calls++;
                return Around;
            }
        }

        [Fact]
        public void CachedFinderSearchesOnceAndKeepsTheFirstResult()
        {
            var searcher = new CountingSearcher();
            var stud = new Element { Location = new LocationCurve(LineOf(0, -1, 0, 1)) };
            searcher.Around.Add(Tuple.Create(stud, Transform.CreateTranslation(new XYZ(2, 0, 0))));
            searcher.Around.Add(Tuple.Create(new Element { Location = new LocationCurve(LineOf(5, -1, 5, 1)) }, Transform.Identity));
            var finder = new CachedIntersectionFinder(new ElementHost(new Element()), null, searcher);

            var first = finder.FindIntersections(LineOf(0, 0, 3, 0), null, null);
            var second = finder.FindIntersections(LineOf(0, 9, 9, 9), null, null);

            var meeting = Assert.Single(first);
            Assert.Same(stud, meeting.Item1);
            Assert.True(meeting.Item4.IsAlmostEqualTo(new XYZ(2, 0, 0)));
            Assert.Equal(first, second);
            Assert.Equal(1, searcher.Calls);
        }

        [Fact]
        public void ProviderGivesTheDocumentsElementsOfItsClass()
        {
            var doc = new Document();
            var symbol = doc.Add(new FamilySymbol());
            doc.Add(new View());

            Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        }

        [Fact]
        public void MeasurerDimensionsTheElementInTheGivenViewWithTheRulesType()
        {
            var doc = new Document();
            var dimensionType = doc.Add(new DimensionType());
            var view = doc.Add(new View());
            var beam = doc.Add(new Element { Location = new LocationCurve(LineOf(0, 0, 4, 0)) });
            var rule = new ElementMeasureRule { DimensionType = dimensionType };
            var container = new DocumentContainer(new UIDocument(doc) { ActiveView = doc.Add(new View()) });

            var dimension = Assert.Single(new SingleElementMeasurerGeneric(container, rule, new DimensionTypesRepository(doc), view).Measure(beam));

            Assert.Same(view, dimension.View);
            Assert.Same(dimensionType, dimension.DimensionType);
            Assert.Equal(2, dimension.References.Size);
            Assert.Same(dimension, doc.GetElement(dimension.Id));
            Assert.Same(container.UiDoc.ActiveView, new SingleElementMeasurerGeneric(container, rule, new DimensionTypesRepository(doc), null).Measure(beam).Single().View);
            Assert.Null(new SingleElementMeasurerGeneric(container, rule, new DimensionTypesRepository(doc), view).Measure(null));
        }

        [Fact]
        public void MeasurementMovesItsLineThroughAPoint()
        {
            var measurement = new MeasurementBase { MeasureLine = LineOf(0, 0, 4, 0) };

            measurement.MoveTo(new XYZ(7, 3, 0));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 3, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 3, 0)));
        }

        [Fact]
        public void LinesAreEqualByParallelDirection()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var line = LineOf(0, 0, 1, 1);
            var opposite = LineOf(5, 5, 2, 2);

            Assert.True(comparer.Equals(line, opposite));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
            Assert.False(comparer.Equals(line, LineOf(0, 0, 1, -1)));
            Assert.Equal(comparer.GetHashCode(LineOf(0, 0, 0, 1)), comparer.GetHashCode(LineOf(0, 1, 0, 0)));
        }

        [Fact]
        public void LinesAreEqualByTheirEndPoints()
        {
            var comparer = new LineComparer();

            Assert.True(comparer.Equals(LineOf(0, 0, 1, 0), LineOf(0, 0, 1, 0)));
            Assert.Equal(comparer.GetHashCode(LineOf(0, 0, 1, 0)), comparer.GetHashCode(LineOf(0, 0, 1, 0)));
            Assert.False(comparer.Equals(LineOf(0, 0, 1, 0), LineOf(0, 0, 2, 0)));
        }

        [Fact]
        public void DeleteRemovesTheFirstItemOfThatInsertedElementOnly()
        {
            var doc = new Document();
            var inserted = doc.Add(new Element());
            var other = doc.Add(new Element());
            var data = new InsertedElementData();
            var first = data.AddItem(doc.Add(new Element()), inserted);
            var kept = data.AddItem(other, other);
            var second = data.AddItem(other, inserted);

            data.Delete(inserted);

            Assert.Equal(new[] { kept, second }, data.Items);
        }

        [Fact]
        public void EmptyPrecollectorAndArgumentGiveBackWhatTheyHold()
        {
            var precollector = new CutsPrecollectorEmpty();

            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
            Assert.Equal(42, ((IArgument<int>)new Argument<int>(42)).Value);
        }

        [Fact]
        public void SwallowerRollsBackOnRepeatedResolutionsAndOnCannotMakeType()
        {
            var swallower = new CantReplaceWarningSwallower();
            var other = new FailureDefinitionId(Guid.NewGuid());
            var cannotMakeType = new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid);
            var tried = new[] { FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.UnlockConstraints };

            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor(other, tried.Take(2).ToArray()))));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor(other), new FailureMessageAccessor(cannotMakeType))));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor(other, tried))));
        }

        [Fact]
        public void PlaceholderParameterEntriesAreMadeAndRecognised()
        {
            var byConfiguration = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();

            Assert.True(byConfiguration.Uid.IsByConfigParam());
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.True(sortMark.IsReadOnly);
            Assert.True(createShared.Uid.IsCreateSharedParamGuid() && createShared.Virtual);
            Assert.Equal(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name, createShared.Name);
            Assert.False(byConfiguration.Uid.ToLowerInvariant().IsByConfigParam());
        }

        [Fact]
        public void DescriptionsNameTheirValues()
        {
            var symbol = new Document().Add(new FamilySymbol());

            Assert.Equal($"symbolId={symbol.Id.IntegerValue};Power=1500;Length=0.5", new RadiatorSymbolInfo(symbol, 1500, 0.5).ToString());
            Assert.Equal("CurrentMark : A, New Mark : B, Sort Mark Id : , Last Sort Mark Id : , Calculated Index : 3, Last Calculated Index : ",
                new SortMarkViewItem { CurrentMark = "A", NewMark = "B", CalculatedSortMarkId = "3" }.ToString());
        }
    }
}
