/*
 * Holds reference tables of body-mass-index values by age in months, one for girls and one for
 * boys. Each row gives seven values, from three standard deviations below the median to three
 * above. Each row is a BMIForAge object built through the eight-argument constructor. The two
 * static factory methods each create a fresh list of sixty-one rows, months 0 through 60 in
 * ascending order, so a row's list index equals its Month. The string properties format the stored
 * doubles with one decimal place, reading the current values each time they are called.
 */
using System.Collections.Generic;
namespace Child_Growth_Tracker {
    /// <summary>
    /// One row of a reference table: an age in months paired with seven BMI cut-off values. Nothing
    /// in the row records a sex; which table it belongs to is known only from the factory method
    /// that produced it. All members are public and settable, so a caller holding a list can alter
    /// rows in place without affecting lists returned by later calls.
    /// </summary>
    public class BMIForAge {
        /// <summary>
        /// Age in months for this row. In both tables it runs from 0 to 60 and matches the row's
        /// list position, but the field accepts any int, including negatives.
        /// </summary>
        private int _month;
        /// <summary>
        /// Backing fields for the seven cut-off values, ordered from three standard deviations
        /// below the median to three above. The constructor stores whatever it is given and does
        /// not check that the values ascend.
        /// </summary>
        private double _negative3SDBMI;
        private double _negative2SDBMI;
        private double _negative1SDBMI;
        private double _medianBMI;
        private double _positive1SDBMI;
        private double _positive2SDBMI;
        private double _positive3SDBMI;

        /// <summary>
        /// Plain get and set over _month with no range check. Changing it after a list is built
        /// breaks the match between index and month that the factory lists otherwise keep.
        /// </summary>
        public int Month {
            get { return _month; }
            set { _month = value; }
        }

        /// <summary>
        /// The seven value properties pass straight through to their backing fields. Nothing is
        /// rounded on store, so full double precision is kept, and rounding to one decimal happens
        /// only in the String properties below.
        /// </summary>
        public double Negative3SDBMI {
            get { return _negative3SDBMI; }
            set { _negative3SDBMI = value; }
        }
        public double Negative2SDBMI {
            get { return _negative2SDBMI; }
            set { _negative2SDBMI = value; }
        }
        public double Negative1SDBMI {
            get { return _negative1SDBMI; }
            set { _negative1SDBMI = value; }
        }
        public double MedianBMI {
            get { return _medianBMI; }
            set { _medianBMI = value; }
        }
        public double Positive1SDBMI {
            get { return _positive1SDBMI; }
            set { _positive1SDBMI = value; }
        }
        public double Positive2SDBMI {
            get { return _positive2SDBMI; }
            set { _positive2SDBMI = value; }
        }
        public double Positive3SDBMI {
            get { return _positive3SDBMI; }
            set { _positive3SDBMI = value; }
        }

        /// <summary>
        /// Formats with the custom pattern "0.0": at least one integer digit and exactly one
        /// decimal, so a stored 13 reads "13.0" and 10.1 reads "10.1". The overload without a
        /// format provider uses the current culture, so the decimal separator may be a comma on
        /// some systems. Each read reformats the current value, so the text follows any later
        /// change made through the setter.
        /// </summary>
        public string Negative3SDBMIString {
            get {
                return Negative3SDBMI.ToString("0.0");
            }
        }
        public string Negative2SDBMIString {
            get {
                return Negative2SDBMI.ToString("0.0");
            }
        }
        public string Negative1SDBMIString {
            get {
                return Negative1SDBMI.ToString("0.0");
            }
        }
        /// <summary>
        /// Same formatting as the other String properties; for the girls' month-0 row the median
        /// 13.3 reads "13.3".
        /// </summary>
        public string MedianBMIString {
            get {
                return MedianBMI.ToString("0.0");
            }
        }
        public string Positive1SDBMIString {
            get {
                return Positive1SDBMI.ToString("0.0");
            }
        }
        public string Positive2SDBMIString {
            get {
                return Positive2SDBMI.ToString("0.0");
            }
        }
        public string Positive3SDBMIString {
            get {
                return Positive3SDBMI.ToString("0.0");
            }
        }

        /// <summary>
        /// Parameters map by position: n3BMI to the -3 SD value, then n2BMI, n1BMI, mBMI as the
        /// median, p1BMI, p2BMI and p3BMI. Because all eight are positional doubles, swapping two
        /// arguments still compiles. The tables below rely on this exact order; in (0, 10.1, 11.1,
        /// 12.2, 13.3, 14.6, 16.1, 17.7) the fifth argument, 13.3, becomes MedianBMI.
        /// </summary>
        public BMIForAge(int month,
            double n3BMI,
            double n2BMI,
            double n1BMI,
            double mBMI,
            double p1BMI,
            double p2BMI,
            double p3BMI ) {
            // Assigns through the properties rather than the fields. Since the setters only store,
            // the result is the same, but any check later added to a setter would then also run at
            // construction.
            this.Month = month;
            this.Negative3SDBMI = n3BMI;
            this.Negative2SDBMI = n2BMI;
            this.Negative1SDBMI = n1BMI;
            this.MedianBMI = mBMI;
            this.Positive1SDBMI = p1BMI;
            this.Positive2SDBMI = p2BMI;
            this.Positive3SDBMI = p3BMI;
        }

        /// <summary>
        /// Builds a new girls' table on every call, with 61 rows from month 0 to 60. Callers
        /// looking up by age can index with the month directly; for example, list[12] is the row
        /// whose median is 16.4. A month outside 0 to 60 has no row, and indexing the List with it
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public static List<BMIForAge> GetGirlBMIForAgeStandardList() {
            // Local list that is handed to the caller and not kept, so nothing is shared between
            // calls.
            var standardList = new List<BMIForAge>();

            standardList.Add(new BMIForAge(0, 10.1, 11.1,
                    12.2, 13.3, 14.6, 16.1, 17.7));
            // Whole numbers such as 12 here are int literals converted implicitly to double by the
            // constructor's parameters, so 12 is stored as 12.0 and displays as "12.0".
            standardList.Add(new BMIForAge(1, 10.8, 12, 13.2,
                    14.6, 16, 17.5, 19.1));
            standardList.Add(new BMIForAge(2, 11.8, 13, 14.3,
                    15.8, 17.3, 19, 20.7));
            standardList.Add(new BMIForAge(3, 12.4, 13.6, 14.9,
                    16.4, 17.9, 19.7, 21.5));
            standardList.Add(new BMIForAge(4, 12.7, 13.9, 15.2,
                    16.7, 18.3, 20, 22));
            standardList.Add(new BMIForAge(5, 12.9, 14.1, 15.4,
                    16.8, 18.4, 20.2, 22.2));
            standardList.Add(new BMIForAge(6, 13, 14.1, 15.5,
                    16.9, 18.5, 20.3, 22.3));
            standardList.Add(new BMIForAge(7, 13, 14.2, 15.5,
                    16.9, 18.5, 20.3, 22.3));
            standardList.Add(new BMIForAge(8, 13, 14.1, 15.4,
                    16.8, 18.4, 20.2, 22.2));
            standardList.Add(new BMIForAge(9, 12.9, 14.1, 15.3,
                    16.7, 18.3, 20.1, 22.1));
            standardList.Add(new BMIForAge(10, 12.9, 14, 15.2,
                    16.6, 18.2, 19.9, 21.9));
            standardList.Add(new BMIForAge(11, 12.8, 13.9, 15.1,
                    16.5, 18, 19.8, 21.8));
            standardList.Add(new BMIForAge(12, 12.7, 13.8, 15,
                    16.4, 17.9, 19.6, 21.6));
            standardList.Add(new BMIForAge(13, 12.6, 13.7, 14.9,
                    16.2, 17.7, 19.5, 21.4));
            standardList.Add(new BMIForAge(14, 12.6, 13.6, 14.8,
                    16.1, 17.6, 19.3, 21.3));
            standardList.Add(new BMIForAge(15, 12.5, 13.5, 14.7,
                    16, 17.5, 19.2, 21.1));
            standardList.Add(new BMIForAge(16, 12.4, 13.5, 14.6,
                    15.9, 17.4, 19.1, 21));
            standardList.Add(new BMIForAge(17, 12.4, 13.4, 14.5,
                    15.8, 17.3, 18.9, 20.9));
            standardList.Add(new BMIForAge(18, 12.3, 13.3, 14.4,
                    15.7, 17.2, 18.8, 20.8));
            standardList.Add(new BMIForAge(19, 12.3, 13.3, 14.4,
                    15.7, 17.1, 18.8, 20.7));
            standardList.Add(new BMIForAge(20, 12.2, 13.2, 14.3,
                    15.6, 17, 18.7, 20.6));
            standardList.Add(new BMIForAge(21, 12.2, 13.2, 14.3,
                    15.5, 17, 18.6, 20.5));
            standardList.Add(new BMIForAge(22, 12.2, 13.1, 14.2,
                    15.5, 16.9, 18.5, 20.4));
            standardList.Add(new BMIForAge(23, 12.2, 13.1, 14.2,
                    15.4, 16.9, 18.5, 20.4));
            standardList.Add(new BMIForAge(24, 12.1, 13.1, 14.2,
                    15.4, 16.8, 18.4, 20.3));

            // From month 25 on, the girls' values sit a little above the month-24 row; for
            // example, the median is 15.4 at month 24 and 15.7 at month 25. A lookup by month
            // takes whichever row matches, with no smoothing between neighbouring rows.
            standardList.Add(new BMIForAge(25, 12.4, 13.3, 14.4,
                    15.7, 17.1, 18.7, 20.6));
            standardList.Add(new BMIForAge(26, 12.3, 13.3, 14.4,
                    15.6, 17, 18.7, 20.6));
            standardList.Add(new BMIForAge(27, 12.3, 13.3, 14.4,
                    15.6, 17, 18.6, 20.5));
            standardList.Add(new BMIForAge(28, 12.3, 13.3, 14.3,
                    15.6, 17, 18.6, 20.5));
            standardList.Add(new BMIForAge(29, 12.3, 13.2, 14.3,
                    15.6, 17, 18.6, 20.4));
            standardList.Add(new BMIForAge(30, 12.3, 13.2, 14.3,
                    15.5, 16.9, 18.5, 20.4));
            standardList.Add(new BMIForAge(31, 12.2, 13.2, 14.3,
                    15.5, 16.9, 18.5, 20.4));
            standardList.Add(new BMIForAge(32, 12.2, 13.2, 14.3,
                    15.5, 16.9, 18.5, 20.4));
            standardList.Add(new BMIForAge(33, 12.2, 13.1, 14.2,
                    15.5, 16.9, 18.5, 20.3));
            standardList.Add(new BMIForAge(34, 12.2, 13.1, 14.2,
                    15.4, 16.8, 18.5, 20.3));
            standardList.Add(new BMIForAge(35, 12.1, 13.1, 14.2,
                    15.4, 16.8, 18.4, 20.3));
            standardList.Add(new BMIForAge(36, 12.1, 13.1, 14.2,
                    15.4, 16.8, 18.4, 20.3));
            standardList.Add(new BMIForAge(37, 12.1, 13.1, 14.1,
                    15.4, 16.8, 18.4, 20.3));
            standardList.Add(new BMIForAge(38, 12.1, 13, 14.1,
                    15.4, 16.8, 18.4, 20.3));
            standardList.Add(new BMIForAge(39, 12, 13, 14.1,
                    15.3, 16.8, 18.4, 20.3));
            standardList.Add(new BMIForAge(40, 12, 13, 14.1,
                    15.3, 16.8, 18.4, 20.3));
            standardList.Add(new BMIForAge(41, 12, 13, 14.1,
                    15.3, 16.8, 18.4, 20.4));
            standardList.Add(new BMIForAge(42, 12, 12.9, 14,
                    15.3, 16.8, 18.4, 20.4));
            standardList.Add(new BMIForAge(43, 11.9, 12.9, 14,
                    15.3, 16.8, 18.4, 20.4));
            standardList.Add(new BMIForAge(44, 11.9, 12.9, 14,
                    15.3, 16.8, 18.5, 20.4));
            standardList.Add(new BMIForAge(45, 11.9, 12.9, 14,
                    15.3, 16.8, 18.5, 20.5));
            standardList.Add(new BMIForAge(46, 11.9, 12.9, 14,
                    15.3, 16.8, 18.5, 20.5));
            standardList.Add(new BMIForAge(47, 11.8, 12.8, 14,
                    15.3, 16.8, 18.5, 20.5));
            standardList.Add(new BMIForAge(48, 11.8, 12.8, 14,
                    15.3, 16.8, 18.5, 20.6));
            standardList.Add(new BMIForAge(49, 11.8, 12.8, 13.9,
                    15.3, 16.8, 18.5, 20.6));
            standardList.Add(new BMIForAge(50, 11.8, 12.8, 13.9,
                    15.3, 16.8, 18.6, 20.7));
            standardList.Add(new BMIForAge(51, 11.8, 12.8, 13.9,
                    15.3, 16.8, 18.6, 20.7));
            standardList.Add(new BMIForAge(52, 11.7, 12.8, 13.9,
                    15.2, 16.8, 18.6, 20.7));
            standardList.Add(new BMIForAge(53, 11.7, 12.7, 13.9,
                    15.3, 16.8, 18.6, 20.8));
            standardList.Add(new BMIForAge(54, 11.7, 12.7, 13.9,
                    15.3, 16.8, 18.7, 20.8));
            standardList.Add(new BMIForAge(55, 11.7, 12.7, 13.9,
                    15.3, 16.8, 18.7, 20.9));
            standardList.Add(new BMIForAge(56, 11.7, 12.7, 13.9,
                    15.3, 16.8, 18.7, 20.9));
            standardList.Add(new BMIForAge(57, 11.7, 12.7, 13.9,
                    15.3, 16.9, 18.7, 21));
            standardList.Add(new BMIForAge(58, 11.7, 12.7, 13.9,
                    15.3, 16.9, 18.8, 21));
            standardList.Add(new BMIForAge(59, 11.6, 12.7, 13.9,
                    15.3, 16.9, 18.8, 21));
            // Last girls' row, month 60; there is no row beyond it, so ages past five years find
            // nothing in this table.
            standardList.Add(new BMIForAge(60, 11.6, 12.7, 13.9,
                    15.3, 16.9, 18.8, 21.1));

            // Rows stay in insertion order, months 0 to 60, which is what makes position equal to
            // month.
            return standardList;
        }
        /// <summary>
        /// Same shape and ordering as the girls' table: 61 rows for months 0 to 60, in a new list
        /// on each call. Only the values differ; for example, the month-0 median is 13.4 here
        /// against 13.3 for girls.
        /// </summary>
        public static List<BMIForAge> GetBoyBMIForAgeStandardList() {
            var standardList = new List<BMIForAge>();

            // First row, age 0; month-based lookups for a newborn land here.
            standardList.Add(new BMIForAge(0, 10.2, 11.1,
                    12.2, 13.4, 14.8, 16.3, 18.1));
            standardList.Add(new BMIForAge(1, 11.3, 12.4, 13.6,
                    14.9, 16.3, 17.8, 19.4));
            standardList.Add(new BMIForAge(2, 12.5, 13.7, 15,
                    16.3, 17.8, 19.4, 21.1));
            standardList.Add(new BMIForAge(3, 13.1, 14.3, 15.5,
                    16.9, 18.4, 20, 21.8));
            standardList.Add(new BMIForAge(4, 13.4, 14.5, 15.8,
                    17.2, 18.7, 20.3, 22.1));
            standardList.Add(new BMIForAge(5, 13.5, 14.7, 15.9,
                    17.3, 18.8, 20.5, 22.3));
            standardList.Add(new BMIForAge(6, 13.6, 14.7, 16,
                    17.3, 18.8, 20.5, 22.3));
            standardList.Add(new BMIForAge(7, 13.7, 14.8, 16,
                    17.3, 18.8, 20.5, 22.3));
            standardList.Add(new BMIForAge(8, 13.6, 14.7, 15.9,
                    17.3, 18.7, 20.4, 22.2));
            standardList.Add(new BMIForAge(9, 13.6, 14.7, 15.8,
                    17.2, 18.6, 20.3, 22.1));
            standardList.Add(new BMIForAge(10, 13.5, 14.6, 15.7,
                    17, 18.5, 20.1, 22));
            standardList.Add(new BMIForAge(11, 13.4, 14.5, 15.6,
                    16.9, 18.4, 20, 21.8));
            standardList.Add(new BMIForAge(12, 13.4, 14.4, 15.5,
                    16.8, 18.2, 19.8, 21.6));
            standardList.Add(new BMIForAge(13, 13.3, 14.3, 15.4,
                    16.7, 18.1, 19.7, 21.5));
            standardList.Add(new BMIForAge(14, 13.2, 14.2, 15.3,
                    16.6, 18, 19.5, 21.3));
            standardList.Add(new BMIForAge(15, 13.1, 14.1, 15.2,
                    16.4, 17.8, 19.4, 21.2));
            standardList.Add(new BMIForAge(16, 13.1, 14, 15.1,
                    16.3, 17.7, 19.3, 21));
            standardList.Add(new BMIForAge(17, 13, 13.9, 15,
                    16.2, 17.6, 19.1, 20.9));
            standardList.Add(new BMIForAge(18, 12.9, 13.9, 14.9,
                    16.1, 17.5, 19, 20.8));
            standardList.Add(new BMIForAge(19, 12.9, 13.8, 14.9,
                    16.1, 17.4, 18.9, 20.7));
            standardList.Add(new BMIForAge(20, 12.8, 13.7, 14.8,
                    16, 17.3, 18.8, 20.6));
            standardList.Add(new BMIForAge(21, 12.8, 13.7, 14.7,
                    15.9, 17.2, 18.7, 20.5));
            standardList.Add(new BMIForAge(22, 12.7, 13.6, 14.7,
                    15.8, 17.2, 18.7, 20.4));
            standardList.Add(new BMIForAge(23, 12.7, 13.6, 14.6,
                    15.8, 17.1, 18.6, 20.3));
            standardList.Add(new BMIForAge(24, 12.7, 13.6, 14.6,
                    15.7, 17, 18.5, 20.3));
            // The boys' values likewise step up between months 24 and 25, with the median going
            // from 15.7 to 16.0.
            standardList.Add(new BMIForAge(25, 12.8, 13.8, 14.8,
                    16, 17.3, 18.8, 20.5));
            standardList.Add(new BMIForAge(26, 12.8, 13.7, 14.8,
                    15.9, 17.3, 18.8, 20.5));
            standardList.Add(new BMIForAge(27, 12.7, 13.7, 14.7,
                    15.9, 17.2, 18.7, 20.4));
            standardList.Add(new BMIForAge(28, 12.7, 13.6, 14.7
                    , 15.9, 17.2, 18.7, 20.4));
            standardList.Add(new BMIForAge(29, 12.7, 13.6, 14.7,
                    15.8, 17.1, 18.6, 20.3));
            standardList.Add(new BMIForAge(30, 12.6, 13.6, 14.6,
                    15.8, 17.1, 18.6, 20.2));
            standardList.Add(new BMIForAge(31, 12.6, 13.5, 14.6,
                    15.8, 17.1, 18.5, 20.2));
            standardList.Add(new BMIForAge(32, 12.5, 13.5, 14.6,
                    15.7, 17, 18.5, 20.1));
            standardList.Add(new BMIForAge(33, 12.5, 13.5, 14.5,
                    15.7, 17, 18.5, 20.1));
            standardList.Add(new BMIForAge(34, 12.5, 13.4, 14.5,
                    15.7, 17, 18.4, 20));
            standardList.Add(new BMIForAge(35, 12.4, 13.4, 14.5,
                    15.6, 16.9, 18.4, 20));
            standardList.Add(new BMIForAge(36, 12.4, 13.4, 14.4,
                    15.6, 16.9, 18.4, 20));
            standardList.Add(new BMIForAge(37, 12.4, 13.3, 14.4,
                    15.6, 16.9, 18.3, 19.9));
            standardList.Add(new BMIForAge(38, 12.3, 13.3, 14.4,
                    15.5, 16.8, 18.3, 19.9));
            standardList.Add(new BMIForAge(39, 12.3, 13.3, 14.3,
                    15.5, 16.8, 18.3, 19.9));
            standardList.Add(new BMIForAge(40, 12.3, 13.2, 14.3,
                    15.5, 16.8, 18.2, 19.9));
            standardList.Add(new BMIForAge(41, 12.2, 13.2, 14.3,
                    15.5, 16.8, 18.2, 19.9));

            standardList.Add(new BMIForAge(42, 12.2, 13.2, 14.3,
                    15.4, 16.8, 18.2, 19.8));
            standardList.Add(new BMIForAge(43, 12.2, 13.2, 14.2,
                    15.4, 16.7, 18.2, 19.8));
            standardList.Add(new BMIForAge(44, 12.2, 13.1, 14.2,
                    15.4, 16.7, 18.2, 19.8));
            standardList.Add(new BMIForAge(45, 12.2, 13.1, 14.2,
                    15.4, 16.7, 18.2, 19.8));
            standardList.Add(new BMIForAge(46, 12.1, 13.1, 14.2,
                    15.4, 16.7, 18.2, 19.8));
            standardList.Add(new BMIForAge(47, 12.1, 13.1, 14.2,
                    15.3, 16.7, 18.2, 19.9));
            standardList.Add(new BMIForAge(48, 12.1, 13.1, 14.1,
                    15.3, 16.7, 18.2, 19.9));
            standardList.Add(new BMIForAge(49, 12.1, 13, 14.1,
                    15.3, 16.7, 18.2, 19.9));
            standardList.Add(new BMIForAge(50, 12.1, 13, 14.1,
                    15.3, 16.7, 18.2, 19.9));
            standardList.Add(new BMIForAge(51, 12.1, 13, 14.1,
                    15.3, 16.6, 18.2, 19.9));
            standardList.Add(new BMIForAge(52, 12, 13, 14.1,
                    15.3, 16.6, 18.2, 19.9));
            standardList.Add(new BMIForAge(53, 12, 13, 14.1,
                    15.3, 16.6, 18.2, 20));
            standardList.Add(new BMIForAge(54, 12, 13, 14,
                    15.3, 16.6, 18.2, 20));
            standardList.Add(new BMIForAge(55, 12, 13, 14,
                    15.2, 16.6, 18.2, 20));
            standardList.Add(new BMIForAge(56, 12, 12.9, 14,
                    15.2, 16.6, 18.2, 20.1));
            standardList.Add(new BMIForAge(57, 12, 12.9, 14,
                    15.2, 16.6, 18.2, 20.1));
            standardList.Add(new BMIForAge(58, 12, 12.9, 14,
                    15.2, 16.6, 18.3, 20.2));
            standardList.Add(new BMIForAge(59, 12, 12.9, 14,
                    15.2, 16.6, 18.3, 20.2));
            // Last boys' row, month 60; as with the girls' list, no row covers later ages.
            standardList.Add(new BMIForAge(60, 12, 12.9, 14,
                    15.2, 16.6, 18.3, 20.3));

            // As with the girls' table, the caller owns this list. Sorting it or removing rows
            // would break any lookup that assumes index equals month.
            return standardList;
        }
    }
}
