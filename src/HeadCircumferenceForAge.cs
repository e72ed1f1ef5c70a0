/*
 * Holds fixed head circumference reference values by age, one object per month giving the median
 * and the points one, two and three standard deviations either side of it. Two static builders,
 * one for girls and one for boys, fill a new list with 61 rows on each call. Rows run in month
 * order with no gaps, so a row's index in the list equals its Month. The double properties hold
 * the raw values, and the matching string properties give them rounded to one decimal for display
 * binding; the constructor stores whatever it is given without checks.
 */
using System.Collections.Generic;

namespace Child_Growth_Tracker
{
    /// <summary>
    /// One row of a reference table: a month plus seven values ordered by column from three
    /// standard deviations below the median to three above.
    /// </summary>
    public class HeadCircumferenceForAge
    {
        private int month;
        /// <summary>
        /// Backing fields for the seven columns, named from -3SD through the median to +3SD.
        /// </summary>
        private double negative3SDHeadCircumference;
        private double negative2SDHeadCircumference;
        private double negative1SDHeadCircumference;
        private double medianHeadCircumference;
        private double positive1SDHeadCircumference;
        private double positive2SDHeadCircumference;
        private double positive3SDHeadCircumference;

        /// <summary>
        /// Age in whole months. The tables below run from 0 (birth) to 60.
        /// </summary>
        public int Month
        {
            // Month is not range-checked; any int is stored as given.
            get { return month; }
            set { month = value; }
        }
        /// <summary>
        /// The value three standard deviations below the median; at month 0 it is 30.3 in the girl
        /// table and 30.7 in the boy table.
        /// </summary>
        public double Negative3SDHeadCircumference
        {
            get { return negative3SDHeadCircumference; }
            set { negative3SDHeadCircumference = value; }
        }
        public double Negative2SDHeadCircumference
        {
            get { return negative2SDHeadCircumference; }
            set { negative2SDHeadCircumference = value; }
        }
        public double Negative1SDHeadCircumference
        {
            get { return negative1SDHeadCircumference; }
            set { negative1SDHeadCircumference = value; }
        }
        /// <summary>
        /// Middle column of each row; at month 12 it is 44.9 for girls and 46.1 for boys.
        /// </summary>
        public double MedianHeadCircumference
        {
            get { return medianHeadCircumference; }
            set { medianHeadCircumference = value; }
        }
        public double Positive1SDHeadCircumference
        {
            get { return positive1SDHeadCircumference; }
            set { positive1SDHeadCircumference = value; }
        }
        public double Positive2SDHeadCircumference
        {
            get { return positive2SDHeadCircumference; }
            set { positive2SDHeadCircumference = value; }
        }
        /// <summary>
        /// Top column of each row; at month 60 it is 54.2 for girls and 55.2 for boys.
        /// </summary>
        public double Positive3SDHeadCircumference
        {
            get { return positive3SDHeadCircumference; }
            set { positive3SDHeadCircumference = value; }
        }
        /// <summary>
        /// The display strings all use the fixed format "0.0", so one decimal is always shown: 33
        /// becomes "33.0" and 49 becomes "49.0". Formatting follows the current culture, so the
        /// decimal separator may be a comma.
        /// </summary>
        public string Negative3SDHeadCircumferenceString
        {
            get { return Negative3SDHeadCircumference.ToString("0.0"); }
        }
        public string Negative2SDHeadCircumferenceString
        {
            get { return Negative2SDHeadCircumference.ToString("0.0"); }
        }
        public string Negative1SDHeadCircumferenceString
        {
            get { return Negative1SDHeadCircumference.ToString("0.0"); }
        }
        public string MedianHeadCircumferenceString
        {
            get { return MedianHeadCircumference.ToString("0.0"); }
        }
        public string Positive1SDHeadCircumferenceString
        {
            get { return Positive1SDHeadCircumference.ToString("0.0"); }
        }
        public string Positive2SDHeadCircumferenceString
        {
            get { return Positive2SDHeadCircumference.ToString("0.0"); }
        }
        public string Positive3SDHeadCircumferenceString
        {
            get { return Positive3SDHeadCircumference.ToString("0.0"); }
        }

        /// <summary>
        /// Arguments go in column order n3, n2, n1, median, p1, p2, p3. All seven are doubles, so
        /// swapping two of them compiles and silently puts values into the wrong properties.
        /// </summary>
        public HeadCircumferenceForAge(int month, double n3HC, double n2HC, double n1HC, double mHC, double p1HC, double p2HC, double p3HC)
        {
            Month = month;
            Negative3SDHeadCircumference = n3HC;
            Negative2SDHeadCircumference = n2HC;
            Negative1SDHeadCircumference = n1HC;
            MedianHeadCircumference = mHC;
            Positive1SDHeadCircumference = p1HC;
            Positive2SDHeadCircumference = p2HC;
            Positive3SDHeadCircumference = p3HC;
        }

        /// <summary>
        /// Builds the girl table afresh on each call, so every caller gets its own list and can
        /// sort or edit it without touching another caller's copy. Lookup by month can index the
        /// list directly, since row k holds Month k for k from 0 to 60.
        /// </summary>
        public static List<HeadCircumferenceForAge> GetGirlHeadCircumferenceForAgeStandardList()
        {
            List<HeadCircumferenceForAge> headCircumferenceForAgeList = new List<HeadCircumferenceForAge>();
            // Birth row: median 33.9 with a step of 1.2 between neighbouring columns near the
            // middle, for example 32.7 at -1SD and 35.1 at +1SD.
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(0, 30.3, 31.5, 32.7, 33.9, 35.1, 36.2, 37.4));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(1, 33, 34.2, 35.4, 36.5, 37.7, 38.9, 40.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(2, 34.6, 35.8, 37, 38.3, 39.5, 40.7, 41.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(3, 35.8, 37.1, 38.3, 39.5, 40.8, 42, 43.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(4, 36.8, 38.1, 39.3, 40.6, 41.8, 43.1, 44.4));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(5, 37.6, 38.9, 40.2, 41.5, 42.7, 44, 45.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(6, 38.3, 39.6, 40.9, 42.2, 43.5, 44.8, 46.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(7, 38.9, 40.2, 41.5, 42.8, 44.1, 45.5, 46.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(8, 39.4, 40.7, 42, 43.4, 44.7, 46, 47.4));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(9, 39.8, 41.2, 42.5, 43.8, 45.2, 46.5, 47.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(10, 40.2, 41.5, 42.9, 44.2, 45.6, 46.9, 48.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(11, 40.5, 41.9, 43.2, 44.6, 45.9, 47.3, 48.6));
            // Month 12: the median has grown 11.0 since birth (33.9 to 44.9), and the band from
            // -3SD to +3SD runs from 40.8 to 49.0, 8.2 wide.
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(12, 40.8, 42.2, 43.5, 44.9, 46.3, 47.6, 49));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(13, 41.1, 42.4, 43.8, 45.2, 46.5, 47.9, 49.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(14, 41.3, 42.7, 44.1, 45.4, 46.8, 48.2, 49.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(15, 41.5, 42.9, 44.3, 45.7, 47, 48.4, 49.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(16, 41.7, 43.1, 44.5, 45.9, 47.2, 48.6, 50));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(17, 41.9, 43.3, 44.7, 46.1, 47.4, 48.8, 50.2));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(18, 42.1, 43.5, 44.9, 46.2, 47.6, 49, 50.4));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(19, 42.3, 43.6, 45, 46.4, 47.8, 49.2, 50.6));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(20, 42.4, 43.8, 45.2, 46.6, 48, 49.4, 50.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(21, 42.6, 44, 45.3, 46.7, 48.1, 49.5, 50.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(22, 42.7, 44.1, 45.5, 46.9, 48.3, 49.7, 51.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(23, 42.9, 44.3, 45.6, 47, 48.4, 49.8, 51.2));
            // Month 24: median 47.2, only 2.3 above month 12, so the change per month is far
            // smaller in the second year than in the first.
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(24, 43, 44.4, 45.8, 47.2, 48.6, 50, 51.4));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(25, 43.1, 44.5, 45.9, 47.3, 48.7, 50.1, 51.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(26, 43.3, 44.7, 46.1, 47.5, 48.9, 50.3, 51.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(27, 43.4, 44.8, 46.2, 47.6, 49, 50.4, 51.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(28, 43.5, 44.9, 46.3, 47.7, 49.1, 50.5, 51.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(29, 43.6, 45, 46.4, 47.8, 49.2, 50.6, 52));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(30, 43.7, 45.1, 46.5, 47.9, 49.3, 50.7, 52.2));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(31, 43.8, 45.2, 46.6, 48, 49.4, 50.9, 52.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(32, 43.9, 45.3, 46.7, 48.1, 49.6, 51, 52.4));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(33, 44, 45.4, 46.8, 48.2, 49.7, 51.1, 52.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(34, 44.1, 45.5, 46.9, 48.3, 49.7, 51.2, 52.6));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(35, 44.2, 45.6, 47, 48.4, 49.8, 51.2, 52.7));
            // Month 36: median 48.5, 1.3 above month 24.
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(36, 44.3, 45.7, 47.1, 48.5, 49.9, 51.3, 52.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(37, 44.4, 45.8, 47.2, 48.6, 50, 51.4, 52.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(38, 44.4, 45.8, 47.3, 48.7, 50.1, 51.5, 52.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(39, 44.5, 45.9, 47.3, 48.7, 50.2, 51.6, 53));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(40, 44.6, 46, 47.4, 48.8, 50.2, 51.7, 53.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(41, 44.6, 46.1, 47.5, 48.9, 50.3, 51.7, 53.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(42, 44.7, 46.1, 47.5, 49, 50.4, 51.8, 53.2));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(43, 44.8, 46.2, 47.6, 49, 50.4, 51.9, 53.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(44, 44.8, 46.3, 47.7, 49.1, 50.5, 51.9, 53.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(45, 44.9, 46.3, 47.7, 49.2, 50.6, 52, 53.4));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(46, 45, 46.4, 47.8, 49.2, 50.6, 52.1, 53.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(47, 45, 46.4, 47.9, 49.3, 50.7, 52.1, 53.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(48, 45.1, 46.5, 47.9, 49.3, 50.8, 52.2, 53.6));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(49, 45.1, 46.5, 48, 49.4, 50.8, 52.2, 53.6));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(50, 45.2, 46.6, 48, 49.4, 50.9, 52.3, 53.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(51, 45.2, 46.7, 48.1, 49.5, 50.9, 52.3, 53.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(52, 45.3, 46.7, 48.1, 49.5, 51, 52.4, 53.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(53, 45.3, 46.8, 48.2, 49.6, 51, 52.4, 53.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(54, 45.4, 46.8, 48.2, 49.6, 51.1, 52.5, 53.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(55, 45.4, 46.9, 48.3, 49.7, 51.1, 52.5, 54));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(56, 45.5, 46.9, 48.3, 49.7, 51.2, 52.6, 54));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(57, 45.5, 46.9, 48.4, 49.8, 51.2, 52.6, 54.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(58, 45.6, 47, 48.4, 49.8, 51.3, 52.7, 54.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(59, 45.6, 47, 48.5, 49.9, 51.3, 52.7, 54.1));
            // Last row: median 49.9. A month past 60 has no row in this table, and an index lookup
            // with it would fall outside the list.
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(60, 45.7, 47.1, 48.5, 49.9, 51.3, 52.8, 54.2));

            return headCircumferenceForAgeList;

        }

        /// <summary>
        /// Same layout and row count as the girl builder, with boy values; at month 0 the median is
        /// 34.5, against 33.9 for girls.
        /// </summary>
        public static List<HeadCircumferenceForAge> GetBoyHeadCircumferenceForAgeStandardList()
        {
            List<HeadCircumferenceForAge> headCircumferenceForAgeList = new List<HeadCircumferenceForAge>();
            // Boy birth row: steps of 1.2 to 1.3 between columns around the median, for example
            // 33.2, 34.5 and 35.7 for -1SD, median and +1SD.
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(0, 30.7, 31.9, 33.2, 34.5, 35.7, 37, 38.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(1, 33.8, 34.9, 36.1, 37.3, 38.4, 39.6, 40.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(2, 35.6, 36.8, 38, 39.1, 40.3, 41.5, 42.6));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(3, 37, 38.1, 39.3, 40.5, 41.7, 42.9, 44.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(4, 38, 39.2, 40.4, 41.6, 42.8, 44, 45.2));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(5, 38.9, 40.1, 41.4, 42.6, 43.8, 45, 46.2));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(6, 39.7, 40.9, 42.1, 43.3, 44.6, 45.8, 47));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(7, 40.3, 41.5, 42.7, 44, 45.2, 46.4, 47.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(8, 40.8, 42, 43.3, 44.5, 45.8, 47, 48.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(9, 41.2, 42.5, 43.7, 45, 46.3, 47.5, 48.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(10, 41.6, 42.9, 44.1, 45.4, 46.7, 47.9, 49.2));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(11, 41.9, 43.2, 44.5, 45.8, 47, 48.3, 49.6));
            // Month 12: the boy median of 46.1 is 1.2 above the girl median of 44.9 for the same
            // month.
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(12, 42.2, 43.5, 44.8, 46.1, 47.4, 48.6, 49.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(13, 42.5, 43.8, 45, 46.3, 47.6, 48.9, 50.2));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(14, 42.7, 44, 45.3, 46.6, 47.9, 49.2, 50.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(15, 42.9, 44.2, 45.5, 46.8, 48.1, 49.4, 50.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(16, 43.1, 44.4, 45.7, 47, 48.3, 49.6, 51));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(17, 43.2, 44.6, 45.9, 47.2, 48.5, 49.8, 51.2));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(18, 43.4, 44.7, 46, 47.4, 48.7, 50, 51.4));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(19, 43.5, 44.9, 46.2, 47.5, 48.9, 50.2, 51.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(20, 43.7, 45, 46.4, 47.7, 49, 50.4, 51.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(21, 43.8, 45.2, 46.5, 47.8, 49.2, 50.5, 51.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(22, 43.9, 45.3, 46.6, 48, 49.3, 50.7, 52));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(23, 44.1, 45.4, 46.8, 48.1, 49.5, 50.8, 52.2));
            // Month 24: the boy median of 48.3 is 1.1 above the girl value of 47.2.
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(24, 44.2, 45.5, 46.9, 48.3, 49.6, 51, 52.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(25, 44.3, 45.6, 47, 48.4, 49.7, 51.1, 52.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(26, 44.4, 45.8, 47.1, 48.5, 49.9, 51.2, 52.6));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(27, 44.5, 45.9, 47.2, 48.6, 50, 51.4, 52.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(28, 44.6, 46, 47.3, 48.7, 50.1, 51.5, 52.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(29, 44.7, 46.1, 47.4, 48.8, 50.2, 51.6, 53));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(30, 44.8, 46.1, 47.5, 48.9, 50.3, 51.7, 53.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(31, 44.8, 46.2, 47.6, 49, 50.4, 51.8, 53.2));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(32, 44.9, 46.3, 47.7, 49.1, 50.5, 51.9, 53.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(33, 45, 46.4, 47.8, 49.2, 50.6, 52, 53.4));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(34, 45.1, 46.5, 47.9, 49.3, 50.7, 52.1, 53.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(35, 45.1, 46.6, 48, 49.4, 50.8, 52.2, 53.6));
            // Month 36: the boy median of 49.5 is 1.0 above the girl value of 48.5.
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(36, 45.2, 46.6, 48, 49.5, 50.9, 52.3, 53.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(37, 45.3, 46.7, 48.1, 49.5, 51, 52.4, 53.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(38, 45.3, 46.8, 48.2, 49.6, 51, 52.5, 53.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(39, 45.4, 46.8, 48.2, 49.7, 51.1, 52.5, 54));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(40, 45.4, 46.9, 48.3, 49.7, 51.2, 52.6, 54.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(41, 45.5, 46.9, 48.4, 49.8, 51.3, 52.7, 54.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(42, 45.5, 47, 48.4, 49.9, 51.3, 52.8, 54.2));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(43, 45.6, 47, 48.5, 49.9, 51.4, 52.8, 54.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(44, 45.6, 47.1, 48.5, 50, 51.4, 52.9, 54.3));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(45, 45.7, 47.1, 48.6, 50.1, 51.5, 53, 54.4));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(46, 45.7, 47.2, 48.7, 50.1, 51.6, 53, 54.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(47, 45.8, 47.2, 48.7, 50.2, 51.6, 53.1, 54.5));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(48, 45.8, 47.3, 48.7, 50.2, 51.7, 53.1, 54.6));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(49, 45.9, 47.3, 48.8, 50.3, 51.7, 53.2, 54.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(50, 45.9, 47.4, 48.8, 50.3, 51.8, 53.2, 54.7));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(51, 45.9, 47.4, 48.9, 50.4, 51.8, 53.3, 54.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(52, 46, 47.5, 48.9, 50.4, 51.9, 53.4, 54.8));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(53, 46, 47.5, 49, 50.4, 51.9, 53.4, 54.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(54, 46.1, 47.5, 49, 50.5, 52, 53.5, 54.9));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(55, 46.1, 47.6, 49.1, 50.5, 52, 53.5, 55));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(56, 46.1, 47.6, 49.1, 50.6, 52.1, 53.5, 55));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(57, 46.2, 47.6, 49.1, 50.6, 52.1, 53.6, 55.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(58, 46.2, 47.7, 49.2, 50.7, 52.1, 53.6, 55.1));
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(59, 46.2, 47.7, 49.2, 50.7, 52.2, 53.7, 55.2));
            // Month 60: the boy median of 50.7 stands against 49.9 for girls, a gap of 0.8,
            // compared with 0.6 at birth and 1.2 at month 12.
            headCircumferenceForAgeList.Add(new HeadCircumferenceForAge(60, 46.3, 47.7, 49.2, 50.7, 52.2, 53.7, 55.2));
            return headCircumferenceForAgeList;

        }
    }
}
