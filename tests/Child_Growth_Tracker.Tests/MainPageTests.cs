/*
 * Runs the app through Phone.Start on an empty or a seeded store, checking the main page's records
 * list, charts and app bar, and where its two buttons lead.
 */
using System.Linq;
using Xunit;

namespace Child_Growth_Tracker.Tests
{
    public class MainPageTests : Phone
    {
        [Fact]
        public void StartOnAnEmptyStoreShowsAndSavesAnEmptyList()
        {
            string screen = Start().Single();

            Assert.StartsWith("MainPage", screen);
            // With no records, the list header is followed at once by the first chart, whose
            // series line has no points.
            Assert.Contains("RecordsListBox:\nchart Height (cm)\n  Height:\n", screen);
            Assert.Contains("chart Head Circumference (cm)\n  Head Circumference:\n", screen);
            Assert.Contains("app bar: [reference]  [new]", screen);
            Assert.Empty(CurrentApp.Records);
            // Stored asserts that the Records key exists, so the start itself must have saved the
            // empty list.
            Assert.Empty(Stored());
        }

        [Fact]
        public void StartOnAStoreWithRecordsShowsThemInTheListAndCharts()
        {
            // BMI is supplied rather than computed, with values that match weight over height
            // squared, for example 5.5 / 0.6² ≈ 15.28.
            Store(NewRecord(2, 60, 5.5, 15.28, 39), NewRecord(6, 80, 10, 15.63, 44.5));

            string screen = Start().Single();

            Assert.Contains("RecordsListBox:\n  [0] 2  60.00  5.50  15.28  39.00\n  [1] 6  80.00  10.00  15.63  44.50\n", screen);
            Assert.Contains("  Height: (2, 60) (6, 80)\n", screen);
            // Chart points drop trailing zeros, unlike the two-decimal list, so 5.50 is shown here
            // as 5.5.
            Assert.Contains("  Weight: (2, 5.5) (6, 10)\n", screen);
            Assert.Contains("  BMI: (2, 15.28) (6, 15.63)\n", screen);
            Assert.Contains("  Head Circumference: (2, 39) (6, 44.5)\n", screen);
        }

        [Fact]
        public void AppBarButtonsOpenTheReferenceAndNewRecordPages()
        {
            string[] screens = Start("tap reference", "back", "tap new");

            Assert.Equal(new[] { "MainPage", "GrowthReferencePage", "MainPage", "DataEntryPage" }, screens.Select(s => s.Split('\n')[0]));
            // After Main returns, the data entry page is still the frame's content, and its index
            // of -1 goes with the New Record title.
            Assert.Equal("-1", CurrentPage.NavigationContext.QueryString["index"]);
            Assert.Contains("New Record", screens[3]);
        }
    }
}
