/*
 * Drives the reference page through Phone.Start with reference, girl, boy and back, checking each
 * reference screen's four table headings, row count and column header, the first boys' and girls'
 * rows, and which sex button is disabled.
 */
using System.Linq;
using Xunit;

namespace Child_Growth_Tracker.Tests
{
    public class GrowthReferencePageTests : Phone
    {
        [Fact]
        public void ShowsTheBoysTablesFirstAndSwitchesBetweenBoysAndGirls()
        {
            string[] screens = Start("tap reference", "tap girl", "tap boy", "back");

            string[] tables = { "Height for Age", "Weight for Age", "BMI for Age", "Head Circumference for Age" };
            // screens[0] is the opening main page, so the reference screens start at index 1.
            foreach (var (screen, sex) in new[] { (screens[1], "Boy"), (screens[2], "Girl"), (screens[3], "Boy") })
            {
                Assert.Equal(tables.Select(t => t + " (" + sex + ")"), screen.Split('\n').Where(l => l.StartsWith("== ")).Select(l => l.Substring(3)));
                // Only list rows are indented four spaces before a bracketed index, so this counts
                // 61 rows in each of the four tables.
                Assert.Equal(4 * 61, screen.Split('\n').Count(l => l.StartsWith("    [")));
                Assert.Contains("  Month  -3SD  -2SD  -1SD  Median  +1SD  +2SD  +3SD\n", screen);
            }
            Assert.Contains("HeightForAgeListBox:\n    [0] 0  44.2  46.1  48.0  49.9  51.8  53.7  55.6\n", screens[1]);
            Assert.Contains("app bar: [boy (disabled)]  [girl]", screens[1]);
            Assert.Contains("HeightForAgeListBox:\n    [0] 0  43.6  45.4  47.3  49.1  51.0  52.9  54.7\n", screens[2]);
            Assert.Contains("app bar: [boy]  [girl (disabled)]", screens[2]);
            // Switching back to boys reproduces the first reference screen exactly.
            Assert.Equal(screens[1], screens[3]);
            Assert.StartsWith("MainPage", screens[4]);
        }
    }
}
