/*
 * Holds one measurement of a child as plain numeric properties: month, height, weight, BMI and
 * head circumference. A data contract serializer can save these properties. Paired string
 * properties let text boxes bind to the same numbers and parse input back into them, and they are
 * excluded from serialization. CompareByMonth orders records by Month for sorting.
 */
using System.Runtime.Serialization;


namespace Child_Growth_Tracker
{
    /// <summary>
    /// One child measurement for a given month. BMI is stored as entered; DataEntryPage, not this
    /// class, works it out from height and weight.
    /// </summary>
    public class Record 
    {
        /// <summary>
        /// Backing fields; all of them are 0 in a new record.
        /// </summary>
        private int month;        
        private double height;
        private double weight;
        private double bmi;
        private double headCircumference;

        public int Month
        {
            get
            {
                return month;
            }
            set
            {
                month = value;               
            }
        }
        public double Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;               
            }
        }
        public double Weight
        {
            get
            {
                return weight;
            }
            set
            {
                weight = value;               
            }
        }
        public double BMI
        {
            get
            {
                return bmi;
            }
            set
            {
                bmi = value;               
            }
        }
        public double HeadCircumference
        {
            get
            {
                return headCircumference;
            }
            set
            {
                headCircumference = value;               
            }
        }

        #region "string Property for bind list"

        /// <summary>
        /// The string properties serve text binding and are not saved, so the stored numbers are read
        /// back whole and in any culture. An unparsable entry, including an empty one, is stored as
        /// 0, so a failed entry cannot be told apart from a real zero.
        /// </summary>
        [IgnoreDataMember]
        public string MonthString
        {
            get {
                // Written without a format, so 12 shows as "12".
                return Month.ToString();
            }
            set {
                int t;
                Month =  int.TryParse(value, out t)? t: 0;             
            }
        }
        [IgnoreDataMember]
        public string HeightString
        {
            get
            {
                // Two fixed decimals, so 1.5 shows as "1.50"; parsing and formatting both use the
                // current culture.
                return Height.ToString("0.00");
            }
            set
            {
                double t;
                Height = double.TryParse(value, out t)? t: 0.00;              
            }
        }
        [IgnoreDataMember]
        public string WeightString
        {
            get
            {
                return Weight.ToString("0.00");
            }
            set
            {
                double t;
                Weight = double.TryParse(value, out t)? t: 0; 
            }
        }
        [IgnoreDataMember]
        public string BMIString
        {
            get
            {
                return BMI.ToString("0.00");
            }
            set
            {
                double t;
                BMI= double.TryParse(value, out t)? t: 0;  
            }
        }
        [IgnoreDataMember]
        public string HeadCircumferenceString
        {
            get
            {
                return HeadCircumference.ToString("0.00");
            }
            set
            {
                double t;
                HeadCircumference = double.TryParse(value, out t)? t: 0;               
            }
        }
        #endregion

        /// <summary>
        /// Parameterless constructor; every value starts at 0 and is set through the properties.
        /// </summary>
        public Record()
        {
        }

       

        /// <summary>
        /// Matches the Comparison&lt;Record&gt; signature, so it can be passed to
        /// List&lt;Record&gt;.Sort. Nulls sort first, and two nulls compare equal; otherwise months
        /// 3 and 7 give a negative result, which puts month 3 before month 7. Records with the same
        /// month compare equal, and List.Sort does not keep their original order.
        /// </summary>
        public static int CompareByMonth(Record x, Record y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    return x.Month.CompareTo(y.Month);
                }
            }
        }
    }    


}
