using System;
using System.Globalization;
using System.Linq;
using Xunit;

namespace Child_Growth_Tracker.Tests
{
    /// <summary>
    /// Checks the data entry page by driving the app with scripted host actions and reading the
    /// screens it prints: new records, edits, deletes, cancels, the BMI field as height and weight
    /// are typed, and the month order of the list. Most tests seed records with Store, then compare
    /// both CurrentApp.Records and the records read back with Stored.
    /// </summary>
    public class DataEntryPageTests : Phone
    {
        [Fact]
        public void NewRecordsAreSavedInMonthOrderAndShownAfterARestart()
        {
            string[] screens = Start(
                "tap new", "type MonthTextBox 6", "type HeightTextBox 80", "type WeightTextBox 10", "type HeadCircumferenceTextBox 44.5", "tap ok",
                "tap new", "type MonthTextBox 2", "type HeightTextBox 60", "type WeightTextBox 5.5", "tap ok");

            // Height 80 cm and weight 10 kg give 10 / 0.8² = 15.625, shown as 15.63; the second
            // record's 5.5 / 0.6² = 15.277 shows as 15.28.
            Assert.Contains("BMITextBox: 15.63\n", screens[4]);
            Assert.Equal(new[] { 2, 6 }, CurrentApp.Records.Select(r => r.Month));
            Assert.Equal(new[] { 2, 6 }, Stored().Select(r => r.Month));
            // A second Start with no actions gives a single screen after a restart. It shows what
            // the first run saved, with the head circumference that was never typed shown as 0.00.
            string restarted = Start().Single();
            Assert.Contains("RecordsListBox:\n  [0] 2  60.00  5.50  15.28  0.00\n  [1] 6  80.00  10.00  15.63  44.50\n", restarted);
            Assert.Contains("  BMI: (2, 15.28) (6, 15.63)\n", restarted);

            // The saved numbers, not their text, come back after the phone's region changes.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Contains("  [0] 2  60,00  5,50  15,28  0,00\n", Start().Single());
            }
            finally
            {
                // Restored in finally so that a failed assertion still leaves the culture as the
                // other tests expect.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void EditingARecordSavesItAndSortsAgain()
        {
            Store(NewRecord(2, 60, 5.5, 15.28, 39), NewRecord(6, 80, 10, 15.63, 44.5));

            string[] screens = Start("select RecordsListBox 0", "type MonthTextBox 9", "tap ok");

            Assert.Contains("Edit Record\nMonth\nMonthTextBox: 2\nHeight (cm)\nHeightTextBox: 60.00\n", screens[1]);
            Assert.Contains("app bar: [ok]  [cancel]  [delete]", screens[1]);
            Assert.StartsWith("MainPage", screens.Last());
            // Month 2 edited to 9 now sorts after month 6, and the stored order follows.
            Assert.Contains("  [0] 6  80.00  10.00  15.63  44.50\n  [1] 9  60.00  5.50  15.28  39.00\n", screens.Last());
            Assert.Equal(new[] { 6, 9 }, Stored().Select(r => r.Month));
        }

        [Theory]
        [InlineData("ok", "MainPage", new[] { 6 })]
        [InlineData("cancel", "DataEntryPage", new[] { 2, 6 })]
        public void DeletingAsksFirst(string answer, string page, int[] months)
        {
            Store(NewRecord(2, 60, 5.5, 15.28, 39), NewRecord(6, 80, 10, 15.63, 44.5));

            // The answer line is read by the confirmation box, not as a host action: ok deletes
            // month 2 and returns to MainPage, while cancel keeps both records on DataEntryPage.
            string[] screens = Start("select RecordsListBox 0", "tap delete", answer);

            Assert.Contains("[Delete Confirmation] Are you sure you want to delete this record?", screens[1]);
            Assert.StartsWith(page, screens.Last());
            Assert.Equal(months, CurrentApp.Records.Select(r => r.Month));
            Assert.Equal(months, Stored().Select(r => r.Month));
        }

        [Fact]
        public void CancelGoesBackAndChangesNothing()
        {
            Store(NewRecord(2, 60, 5.5, 15.28, 39));

            string[] screens = Start("select RecordsListBox 0", "type MonthTextBox 9", "tap cancel");

            Assert.StartsWith("MainPage", screens.Last());
            Assert.Contains("  [0] 2  60.00  5.50  15.28  39.00\n", screens.Last());
            Assert.Equal(2, Stored().Single().Month);
        }

        [Fact]
        public void EntriesParseToZeroAndSortByMonthWithNullsFirst()
        {
            var record = new Record { MonthString = "3.5", HeightString = "", WeightString = "abc", BMIString = "x", HeadCircumferenceString = "44.5" };
            // Month holds whole numbers, so 3.5 fails to parse and gives 0, as do the empty and
            // non-numeric strings.
            Assert.Equal(new[] { 0, 0, 0, 0, 44.5 }, new[] { record.Month, record.Height, record.Weight, record.BMI, record.HeadCircumference });

            Comparison<Record> compare = Record.CompareByMonth;
            Assert.Equal(0, compare(null, null));
            Assert.Equal(-1, compare(null, record));
            Assert.Equal(1, compare(record, null));
            Assert.True(compare(record, NewRecord(1, 0, 0, 0, 0)) < 0);

            // A type action with no text clears the box; BMI goes blank while the weight is abc or
            // the height is empty, and comes back once both parse.
            string[] screens = Start("tap new", "type HeightTextBox 80", "type WeightTextBox 10", "type WeightTextBox abc", "type WeightTextBox 10", "type HeightTextBox");
            Assert.Contains("BMITextBox: 15.63\n", screens[3]);
            Assert.Contains("BMITextBox: \n", screens[4]);
            Assert.Contains("BMITextBox: 15.63\n", screens[5]);
            Assert.Contains("BMITextBox: \n", screens[6]);
        }
    }
}
