/*
 * Holds weight reference rows, one per month, each with seven bands from three standard deviations
 * below the median to three above. It also builds two fixed tables of these rows, one for girls
 * and one for boys. Each row keeps its band values as doubles and offers matching read-only
 * strings rounded to one decimal place for display. Each static builder returns a new list of 61
 * rows for months 0 through 60, added in ascending order, so a row's position in the list equals
 * its Month. Nothing is cached or shared between calls, so every call builds the whole table
 * again.
 */
using System.Collections.Generic;

namespace Child_Growth_Tracker {
  /// <summary>
  /// One month's reference row. Every property has a public setter, so a row taken from a returned
  /// list can be changed afterwards; the string properties below will then show the new value,
  /// because they format the current number on each read.
  /// </summary>
  public class WeightForAge {
    /// <summary>
    /// Age in whole months. The two builders use 0 through 60, and that value matches the row's
    /// index in the list they return.
    /// </summary>
    public int Month { get; set; }
    /// <summary>
    /// The seven band weights are stored exactly as passed to the constructor. Nothing checks that
    /// they rise from the negative bands through the median to the positive bands, so a row built
    /// with values out of order is kept as given.
    /// </summary>
    public double Negative3SDWeight { get; set; }
    public double Negative2SDWeight { get; set; }
    public double Negative1SDWeight { get; set; }
    public double MedianWeight { get; set; }
    public double Positive1SDWeight { get; set; }
    public double Positive2SDWeight { get; set; }
    public double Positive3SDWeight { get; set; }

    /// <summary>
    /// Each string property is computed on every access and never cached. The "0.0" custom format
    /// always shows one decimal place and rounds away the rest, so 3.0 becomes "3.0" and 10.06
    /// becomes "10.1". The decimal separator comes from the current culture, so the same value can
    /// print as "3,2" under a culture that uses a comma.
    /// </summary>
    public string Negative3SDWeightString { get { return this.Negative3SDWeight.ToString("0.0"); } }
    public string Negative2SDWeightString { get { return this.Negative2SDWeight.ToString("0.0"); } }
    public string Negative1SDWeightString { get { return this.Negative1SDWeight.ToString("0.0"); } }
    public string MedianWeightString { get { return this.MedianWeight.ToString("0.0"); } }
    public string Positive1SDWeightString { get { return this.Positive1SDWeight.ToString("0.0"); } }
    public string Positive2SDWeightString { get { return this.Positive2SDWeight.ToString("0.0"); } }
    public string Positive3SDWeightString { get { return this.Positive3SDWeight.ToString("0.0"); } }

    /// <summary>
    /// Copies the arguments into the properties in parameter order: month first, then the three
    /// negative bands, the median, and the three positive bands. There is no validation, so a
    /// negative month or a swapped pair of bands is accepted unchanged. The builders below rely on
    /// this positional order, so reordering the parameters would silently shift every table value
    /// into the wrong band.
    /// </summary>
    public WeightForAge(int month, double n3Weight, double n2Weight, double n1Weight, double mWeight,
      double p1Weight, double p2Weight, double p3Weight) {
      this.Month = month;
      this.Negative3SDWeight = n3Weight;
      this.Negative2SDWeight = n2Weight;
      this.Negative1SDWeight = n1Weight;
      this.MedianWeight = mWeight;
      this.Positive1SDWeight = p1Weight;
      this.Positive2SDWeight = p2Weight;
      this.Positive3SDWeight = p3Weight;
    }

    /// <summary>
    /// Builds the girls' table from literal values. A new List is created on each call, so callers
    /// may sort, filter or add to the result without affecting the next call. The cost is that all
    /// 61 rows are allocated again every time.
    /// </summary>
    public static List<WeightForAge> GetGirlWeightForAgeStandardList()
    {
      // Rows are added strictly in month order with no gaps. This keeps list index and Month
      // equal, so for example index 24 holds the month-24 row.
      List<WeightForAge> girlWeightForAgeStandardList = new List<WeightForAge>();
      // Month 0 row: the band arguments run from the lowest weight to the highest, here 2.0 up to
      // 4.8, with 3.2 as the median.
      girlWeightForAgeStandardList.Add(new WeightForAge(0, 2.0, 2.4, 2.8, 3.2, 3.7, 4.2, 4.8));
      girlWeightForAgeStandardList.Add(new WeightForAge(1, 2.7, 3.2, 3.6, 4.2, 4.8, 5.5, 6.2));
      girlWeightForAgeStandardList.Add(new WeightForAge(2, 3.4, 3.9, 4.5, 5.1, 5.8, 6.6, 7.5));
      girlWeightForAgeStandardList.Add(new WeightForAge(3, 4.0, 4.5, 5.2, 5.8, 6.6, 7.5, 8.5));
      girlWeightForAgeStandardList.Add(new WeightForAge(4, 4.4, 5.0, 5.7, 6.4, 7.3, 8.2, 9.3));
      girlWeightForAgeStandardList.Add(new WeightForAge(5, 4.8, 5.4, 6.1, 6.9, 7.8, 8.8, 10.0));
      girlWeightForAgeStandardList.Add(new WeightForAge(6, 5.1, 5.7, 6.5, 7.3, 8.2, 9.3, 10.6));
      girlWeightForAgeStandardList.Add(new WeightForAge(7, 5.3, 6.0, 6.8, 7.6, 8.6, 9.8, 11.1));
      girlWeightForAgeStandardList.Add(new WeightForAge(8, 5.6, 6.3, 7.0, 7.9, 9.0, 10.2, 11.6));
      girlWeightForAgeStandardList.Add(new WeightForAge(9, 5.8, 6.5, 7.3, 8.2, 9.3, 10.5, 12.0));
      girlWeightForAgeStandardList.Add(new WeightForAge(10, 5.9, 6.7, 7.5, 8.5, 9.6, 10.9, 12.4));
      girlWeightForAgeStandardList.Add(new WeightForAge(11, 6.1, 6.9, 7.7, 8.7, 9.9, 11.2, 12.8));
      girlWeightForAgeStandardList.Add(new WeightForAge(12, 6.3, 7.0, 7.9, 8.9, 10.1, 11.5, 13.1));
      girlWeightForAgeStandardList.Add(new WeightForAge(13, 6.4, 7.2, 8.1, 9.2, 10.4, 11.8, 13.5));
      girlWeightForAgeStandardList.Add(new WeightForAge(14, 6.6, 7.4, 8.3, 9.4, 10.6, 12.1, 13.8));
      girlWeightForAgeStandardList.Add(new WeightForAge(15, 6.7, 7.6, 8.5, 9.6, 10.9, 12.4, 14.1));
      girlWeightForAgeStandardList.Add(new WeightForAge(16, 6.9, 7.7, 8.7, 9.8, 11.1, 12.6, 14.5));
      girlWeightForAgeStandardList.Add(new WeightForAge(17, 7.0, 7.9, 8.9, 10.0, 11.4, 12.9, 14.8));
      girlWeightForAgeStandardList.Add(new WeightForAge(18, 7.2, 8.1, 9.1, 10.2, 11.6, 13.2, 15.1));
      girlWeightForAgeStandardList.Add(new WeightForAge(19, 7.3, 8.2, 9.2, 10.4, 11.8, 13.5, 15.4));
      girlWeightForAgeStandardList.Add(new WeightForAge(20, 7.5, 8.4, 9.4, 10.6, 12.1, 13.7, 15.7));
      girlWeightForAgeStandardList.Add(new WeightForAge(21, 7.6, 8.6, 9.6, 10.9, 12.3, 14.0, 16.0));
      girlWeightForAgeStandardList.Add(new WeightForAge(22, 7.8, 8.7, 9.8, 11.1, 12.5, 14.3, 16.4));
      girlWeightForAgeStandardList.Add(new WeightForAge(23, 7.9, 8.9, 10.0, 11.3, 12.8, 14.6, 16.7));
      // Month 24 sits at index 24 because every earlier month from 0 to 23 was added once and in
      // order. Its median is 11.5, which displays as "11.5" through MedianWeightString.
      girlWeightForAgeStandardList.Add(new WeightForAge(24, 8.1, 9.0, 10.2, 11.5, 13.0, 14.8, 17.0));
      girlWeightForAgeStandardList.Add(new WeightForAge(25, 8.2, 9.2, 10.3, 11.7, 13.3, 15.1, 17.3));
      girlWeightForAgeStandardList.Add(new WeightForAge(26, 8.4, 9.4, 10.5, 11.9, 13.5, 15.4, 17.7));
      girlWeightForAgeStandardList.Add(new WeightForAge(27, 8.5, 9.5, 10.7, 12.1, 13.7, 15.7, 18.0));
      girlWeightForAgeStandardList.Add(new WeightForAge(28, 8.6, 9.7, 10.9, 12.3, 14.0, 16.0, 18.3));
      girlWeightForAgeStandardList.Add(new WeightForAge(29, 8.8, 9.8, 11.1, 12.5, 14.2, 16.2, 18.7));
      girlWeightForAgeStandardList.Add(new WeightForAge(30, 8.9, 10.0, 11.2, 12.7, 14.4, 16.5, 19.0));
      girlWeightForAgeStandardList.Add(new WeightForAge(31, 9.0, 10.1, 11.4, 12.9, 14.7, 16.8, 19.3));
      girlWeightForAgeStandardList.Add(new WeightForAge(32, 9.1, 10.3, 11.6, 13.1, 14.9, 17.1, 19.6));
      girlWeightForAgeStandardList.Add(new WeightForAge(33, 9.3, 10.4, 11.7, 13.3, 15.1, 17.3, 20.0));
      girlWeightForAgeStandardList.Add(new WeightForAge(34, 9.4, 10.5, 11.9, 13.5, 15.4, 17.6, 20.3));
      girlWeightForAgeStandardList.Add(new WeightForAge(35, 9.5, 10.7, 12.0, 13.7, 15.6, 17.9, 20.6));
      girlWeightForAgeStandardList.Add(new WeightForAge(36, 9.6, 10.8, 12.2, 13.9, 15.8, 18.1, 20.9));
      girlWeightForAgeStandardList.Add(new WeightForAge(37, 9.7, 10.9, 12.4, 14.0, 16.0, 18.4, 21.3));
      girlWeightForAgeStandardList.Add(new WeightForAge(38, 9.8, 11.1, 12.5, 14.2, 16.3, 18.7, 21.6));
      girlWeightForAgeStandardList.Add(new WeightForAge(39, 9.9, 11.2, 12.7, 14.4, 16.5, 19.0, 22.0));
      girlWeightForAgeStandardList.Add(new WeightForAge(40, 10.1, 11.3, 12.8, 14.6, 16.7, 19.2, 22.3));
      girlWeightForAgeStandardList.Add(new WeightForAge(41, 10.2, 11.5, 13.0, 14.8, 16.9, 19.5, 22.7));
      girlWeightForAgeStandardList.Add(new WeightForAge(42, 10.3, 11.6, 13.1, 15.0, 17.2, 19.8, 23.0));
      girlWeightForAgeStandardList.Add(new WeightForAge(43, 10.4, 11.7, 13.3, 15.2, 17.4, 20.1, 23.4));
      girlWeightForAgeStandardList.Add(new WeightForAge(44, 10.5, 11.8, 13.4, 15.3, 17.6, 20.4, 23.7));
      girlWeightForAgeStandardList.Add(new WeightForAge(45, 10.6, 12.0, 13.6, 15.5, 17.8, 20.7, 24.1));
      girlWeightForAgeStandardList.Add(new WeightForAge(46, 10.7, 12.1, 13.7, 15.7, 18.1, 20.9, 24.5));
      girlWeightForAgeStandardList.Add(new WeightForAge(47, 10.8, 12.2, 13.9, 15.9, 18.3, 21.2, 24.8));
      girlWeightForAgeStandardList.Add(new WeightForAge(48, 10.9, 12.3, 14.0, 16.1, 18.5, 21.5, 25.2));
      girlWeightForAgeStandardList.Add(new WeightForAge(49, 11.0, 12.4, 14.2, 16.3, 18.8, 21.8, 25.5));
      girlWeightForAgeStandardList.Add(new WeightForAge(50, 11.1, 12.6, 14.3, 16.4, 19.0, 22.1, 25.9));
      girlWeightForAgeStandardList.Add(new WeightForAge(51, 11.2, 12.7, 14.5, 16.6, 19.2, 22.4, 26.3));
      girlWeightForAgeStandardList.Add(new WeightForAge(52, 11.3, 12.8, 14.6, 16.8, 19.4, 22.6, 26.6));
      girlWeightForAgeStandardList.Add(new WeightForAge(53, 11.4, 12.9, 14.8, 17.0, 19.7, 22.9, 27.0));
      girlWeightForAgeStandardList.Add(new WeightForAge(54, 11.5, 13.0, 14.9, 17.2, 19.9, 23.2, 27.4));
      girlWeightForAgeStandardList.Add(new WeightForAge(55, 11.6, 13.2, 15.1, 17.3, 20.1, 23.5, 27.7));
      girlWeightForAgeStandardList.Add(new WeightForAge(56, 11.7, 13.3, 15.2, 17.5, 20.3, 23.8, 28.1));
      girlWeightForAgeStandardList.Add(new WeightForAge(57, 11.8, 13.4, 15.3, 17.7, 20.6, 24.1, 28.5));
      girlWeightForAgeStandardList.Add(new WeightForAge(58, 11.9, 13.5, 15.5, 17.9, 20.8, 24.4, 28.8));
      girlWeightForAgeStandardList.Add(new WeightForAge(59, 12.0, 13.6, 15.6, 18.0, 21.0, 24.6, 29.2));
      // Month 60 is the last row, so the list holds 61 entries with indices 0 to 60. Indexing this
      // list with 61 or with a negative month throws ArgumentOutOfRangeException, because no row
      // exists for it.
      girlWeightForAgeStandardList.Add(new WeightForAge(60, 12.1, 13.7, 15.8, 18.2, 21.2, 24.9, 29.5));
      // The caller owns the returned list. No reference to it is kept here.
      return girlWeightForAgeStandardList;
    }

    /// <summary>
    /// Builds the boys' table the same way as the girls' table: a fresh list on each call, 61 rows
    /// for months 0 through 60, and the same argument order. Only the values differ, so code that
    /// looks up a month by index works the same on either list.
    /// </summary>
    public static List<WeightForAge> GetBoyWeightForAgeStandardList()
    {
      // As with the girls' list, rows must stay in month order with none skipped or repeated.
      // Removing or inserting a row would break the match between index and Month for every later
      // month.
      List<WeightForAge> boyWeightForAgeStandardList = new List<WeightForAge>();
      // Month 0 row for boys: 2.1 is the lowest band, 3.3 the median and 5.0 the highest. Each of
      // these is slightly above the girls' month-0 row.
      boyWeightForAgeStandardList.Add(new WeightForAge(0, 2.1, 2.5, 2.9, 3.3, 3.9, 4.4, 5.0));
      boyWeightForAgeStandardList.Add(new WeightForAge(1, 2.9, 3.4, 3.9, 4.5, 5.1, 5.8, 6.6));
      boyWeightForAgeStandardList.Add(new WeightForAge(2, 3.8, 4.3, 4.9, 5.6, 6.3, 7.1, 8.0));
      boyWeightForAgeStandardList.Add(new WeightForAge(3, 4.4, 5.0, 5.7, 6.4, 7.2, 8.0, 9.0));
      boyWeightForAgeStandardList.Add(new WeightForAge(4, 4.9, 5.6, 6.2, 7.0, 7.8, 8.7, 9.7));
      boyWeightForAgeStandardList.Add(new WeightForAge(5, 5.3, 6.0, 6.7, 7.5, 8.4, 9.3, 10.4));
      boyWeightForAgeStandardList.Add(new WeightForAge(6, 5.7, 6.4, 7.1, 7.9, 8.8, 9.8, 10.9));
      boyWeightForAgeStandardList.Add(new WeightForAge(7, 5.9, 6.7, 7.4, 8.3, 9.2, 10.3, 11.4));
      boyWeightForAgeStandardList.Add(new WeightForAge(8, 6.2, 6.9, 7.7, 8.6, 9.6, 10.7, 11.9));
      boyWeightForAgeStandardList.Add(new WeightForAge(9, 6.4, 7.1, 8.0, 8.9, 9.9, 11.0, 12.3));
      boyWeightForAgeStandardList.Add(new WeightForAge(10, 6.6, 7.4, 8.2, 9.2, 10.2, 11.4, 12.7));
      boyWeightForAgeStandardList.Add(new WeightForAge(11, 6.8, 7.6, 8.4, 9.4, 10.5, 11.7, 13.0));
      boyWeightForAgeStandardList.Add(new WeightForAge(12, 6.9, 7.7, 8.6, 9.6, 10.8, 12.0, 13.3));
      boyWeightForAgeStandardList.Add(new WeightForAge(13, 7.1, 7.9, 8.8, 9.9, 11.0, 12.3, 13.7));
      boyWeightForAgeStandardList.Add(new WeightForAge(14, 7.2, 8.1, 9.0, 10.1, 11.3, 12.6, 14.0));
      boyWeightForAgeStandardList.Add(new WeightForAge(15, 7.4, 8.3, 9.2, 10.3, 11.5, 12.8, 14.3));
      boyWeightForAgeStandardList.Add(new WeightForAge(16, 7.5, 8.4, 9.4, 10.5, 11.7, 13.1, 14.6));
      boyWeightForAgeStandardList.Add(new WeightForAge(17, 7.7, 8.6, 9.6, 10.7, 12.0, 13.4, 14.9));
      boyWeightForAgeStandardList.Add(new WeightForAge(18, 7.8, 8.8, 9.8, 10.9, 12.2, 13.7, 15.3));
      boyWeightForAgeStandardList.Add(new WeightForAge(19, 8.0, 8.9, 10.0, 11.1, 12.5, 13.9, 15.6));
      boyWeightForAgeStandardList.Add(new WeightForAge(20, 8.1, 9.1, 10.1, 11.3, 12.7, 14.2, 15.9));
      boyWeightForAgeStandardList.Add(new WeightForAge(21, 8.2, 9.2, 10.3, 11.5, 12.9, 14.5, 16.2));
      boyWeightForAgeStandardList.Add(new WeightForAge(22, 8.4, 9.4, 10.5, 11.8, 13.2, 14.7, 16.5));
      boyWeightForAgeStandardList.Add(new WeightForAge(23, 8.5, 9.5, 10.7, 12.0, 13.4, 15.0, 16.8));
      boyWeightForAgeStandardList.Add(new WeightForAge(24, 8.6, 9.7, 10.8, 12.2, 13.6, 15.3, 17.1));
      boyWeightForAgeStandardList.Add(new WeightForAge(25, 8.8, 9.8, 11.0, 12.4, 13.9, 15.5, 17.5));
      boyWeightForAgeStandardList.Add(new WeightForAge(26, 8.9, 10.0, 11.2, 12.5, 14.1, 15.8, 17.8));
      boyWeightForAgeStandardList.Add(new WeightForAge(27, 9.0, 10.1, 11.3, 12.7, 14.3, 16.1, 18.1));
      boyWeightForAgeStandardList.Add(new WeightForAge(28, 9.1, 10.2, 11.5, 12.9, 14.5, 16.3, 18.4));
      boyWeightForAgeStandardList.Add(new WeightForAge(29, 9.2, 10.4, 11.7, 13.1, 14.8, 16.6, 18.7));
      boyWeightForAgeStandardList.Add(new WeightForAge(30, 9.4, 10.5, 11.8, 13.3, 15.0, 16.9, 19.0));
      boyWeightForAgeStandardList.Add(new WeightForAge(31, 9.5, 10.7, 12.0, 13.5, 15.2, 17.1, 19.3));
      boyWeightForAgeStandardList.Add(new WeightForAge(32, 9.6, 10.8, 12.1, 13.7, 15.4, 17.4, 19.6));
      boyWeightForAgeStandardList.Add(new WeightForAge(33, 9.7, 10.9, 12.3, 13.8, 15.6, 17.6, 19.9));
      boyWeightForAgeStandardList.Add(new WeightForAge(34, 9.8, 11.0, 12.4, 14.0, 15.8, 17.8, 20.2));
      boyWeightForAgeStandardList.Add(new WeightForAge(35, 9.9, 11.2, 12.6, 14.2, 16.0, 18.1, 20.4));
      // Month 36 row. At index 36 the median 14.3 can be compared directly with the girls'
      // month-36 median 13.9, because both lists put the same month at the same index.
      boyWeightForAgeStandardList.Add(new WeightForAge(36, 10.0, 11.3, 12.7, 14.3, 16.2, 18.3, 20.7));
      boyWeightForAgeStandardList.Add(new WeightForAge(37, 10.1, 11.4, 12.9, 14.5, 16.4, 18.6, 21.0));
      boyWeightForAgeStandardList.Add(new WeightForAge(38, 10.2, 11.5, 13.0, 14.7, 16.6, 18.8, 21.3));
      boyWeightForAgeStandardList.Add(new WeightForAge(39, 10.3, 11.6, 13.1, 14.8, 16.8, 19.0, 21.6));
      boyWeightForAgeStandardList.Add(new WeightForAge(40, 10.4, 11.8, 13.3, 15.0, 17.0, 19.3, 21.9));
      boyWeightForAgeStandardList.Add(new WeightForAge(41, 10.5, 11.9, 13.4, 15.2, 17.2, 19.5, 22.1));
      boyWeightForAgeStandardList.Add(new WeightForAge(42, 10.6, 12.0, 13.6, 15.3, 17.4, 19.7, 22.4));
      boyWeightForAgeStandardList.Add(new WeightForAge(43, 10.7, 12.1, 13.7, 15.5, 17.6, 20.0, 22.7));
      boyWeightForAgeStandardList.Add(new WeightForAge(44, 10.8, 12.2, 13.8, 15.7, 17.8, 20.2, 23.0));
      boyWeightForAgeStandardList.Add(new WeightForAge(45, 10.9, 12.4, 14.0, 15.8, 18.0, 20.5, 23.3));
      boyWeightForAgeStandardList.Add(new WeightForAge(46, 11.0, 12.5, 14.1, 16.0, 18.2, 20.7, 23.6));
      boyWeightForAgeStandardList.Add(new WeightForAge(47, 11.1, 12.6, 14.3, 16.2, 18.4, 20.9, 23.9));
      boyWeightForAgeStandardList.Add(new WeightForAge(48, 11.2, 12.7, 14.4, 16.3, 18.6, 21.2, 24.2));
      boyWeightForAgeStandardList.Add(new WeightForAge(49, 11.3, 12.8, 14.5, 16.5, 18.8, 21.4, 24.5));
      boyWeightForAgeStandardList.Add(new WeightForAge(50, 11.4, 12.9, 14.7, 16.7, 19.0, 21.7, 24.8));
      boyWeightForAgeStandardList.Add(new WeightForAge(51, 11.5, 13.1, 14.8, 16.8, 19.2, 21.9, 25.1));
      boyWeightForAgeStandardList.Add(new WeightForAge(52, 11.6, 13.2, 15.0, 17.0, 19.4, 22.2, 25.4));
      boyWeightForAgeStandardList.Add(new WeightForAge(53, 11.7, 13.3, 15.1, 17.2, 19.6, 22.4, 25.7));
      boyWeightForAgeStandardList.Add(new WeightForAge(54, 11.8, 13.4, 15.2, 17.3, 19.8, 22.7, 26.0));
      boyWeightForAgeStandardList.Add(new WeightForAge(55, 11.9, 13.5, 15.4, 17.5, 20.0, 22.9, 26.3));
      boyWeightForAgeStandardList.Add(new WeightForAge(56, 12.0, 13.6, 15.5, 17.7, 20.2, 23.2, 26.6));
      boyWeightForAgeStandardList.Add(new WeightForAge(57, 12.1, 13.7, 15.6, 17.8, 20.4, 23.4, 26.9));
      boyWeightForAgeStandardList.Add(new WeightForAge(58, 12.2, 13.8, 15.8, 18.0, 20.6, 23.7, 27.2));
      boyWeightForAgeStandardList.Add(new WeightForAge(59, 12.3, 14.0, 15.9, 18.2, 20.8, 23.9, 27.6));
      // Final row, month 60, at index 60. Ages past 60 months have no entry in either table.
      boyWeightForAgeStandardList.Add(new WeightForAge(60, 12.4, 14.1, 16.0, 18.3, 21.0, 24.2, 27.9));
      // Returns the newly built list. Like the girls' builder, it keeps no copy, so each caller
      // works on its own independent set of rows.
      return boyWeightForAgeStandardList;
    }
  }
}
