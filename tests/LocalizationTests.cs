using System.Windows.Forms;
using Ac.Mui;
using JalneVia.CommonControls.LoadFamilies;
using JalneVia.Revit.Extentions.Common.Controls;
using JalneVia.SmartBrowser.Mui;
using JalneVia.SplitExtentions.HelperClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalneVia.Tests
{
    public class LocalizationTests : IDisposable
    {
        private readonly string _language = Localization.Language;

        public void Dispose() => Localization.Language = _language;

        private class TestPanel : UserControl
        {
        }

        [Fact]
        public void ControlsWithAStringGetItAsText()
        {
            Localization.Language = "de";
            var button = new Button { Name = "buttonTestOk", Text = "OK" };
            var label = new Label { Name = "labelTestUnknown", Text = "unchanged" };
            var group = new GroupBox { Name = "groupBoxTest" };
            group.Controls.Add(button);
            var container = new TestPanel();
            container.Controls.Add(group);
            container.Controls.Add(label);

            SmartBrowserMui.SetControlsText(container);

            Assert.Equal("Übernehmen", button.Text);
            Assert.Equal("Gruppe", group.Text);
            Assert.Equal("unchanged", label.Text);
        }

        [Fact]
        public void AnAssemblyWithoutStringsGivesTheDefault()
        {
            Localization.Language = "de";

            Assert.Equal("Fallback", SmartBrowserMui.GetString("buttonTestOk", "Fallback"));
        }

        [Fact]
        public void GroupFieldsAreTranslatedOutsideEnglish()
        {
            Localization.Language = "en";
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));

            Localization.Language = "de";
            Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));

            Localization.Language = "fr";
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        }

        [Fact]
        public void SorterRestoresTheDefaultOrder()
        {
            var entries = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(null, 0, 2, true),
                new ListViewFieldsOrderListClass(null, 1, 0, false),
                new ListViewFieldsOrderListClass(null, 2, 1, true)
            };

            entries.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { 1, 2, 0 }, entries.Select(e => e.currentIndex));
        }

        [Fact]
        public void LocalizedDescriptionWrapsTheTextOrItsDefault()
        {
            Localization.Language = "de";

            Assert.Equal("[Split wall]", new LocalizedAttributeSplitExtensions("labelSplitWall", "Split wall", "[", "]").Description);
        }

    }

    public class RowModelTests
    {
        [Fact]
        public void RowModelLoadsLocallyOrFromTheWebNeverBoth()
        {
            var row = new SelectItemModel<string>("family", true, true);
            Assert.False(row.IsSelectedLoad);
            Assert.True(row.IsSelectedWebLoad);

            row.IsSelectedLoad = true;
            Assert.False(row.IsSelectedWebLoad);

            row.IsSelectedLoad = false;
            Assert.False(row.IsSelectedLoad || row.IsSelectedWebLoad);
        }

        [Fact]
        public void ReplacingTheItemsNotifies()
        {
            var items = new MultiSelectItemsWithColumnCaptions<string>();
            var changed = new List<string>();
            items.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

            items.Items = new List<SelectItemModel<string>> { new SelectItemModel<string>("family", true, false) };

            Assert.Equal(new[] { "Items" }, changed);
        }
    }
}
