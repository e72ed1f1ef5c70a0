// Stand-in for the Silverlight Toolkit's charting controls that phone apps used
// (System.Windows.Controls.DataVisualization.Charting), with only the members that the app's XAML,
// its code and the start use. Nothing is drawn: the start lists each series' points.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace System.Windows.Controls.DataVisualization.Charting
{
    [ContentProperty("Series")]
    public class Chart : FrameworkElement
    {
        public object Title { get; set; }

        public Collection<LineSeries> Series { get; } = new Collection<LineSeries>();
    }

    /// <summary>
    /// One line of points: each item of ItemsSource gives the point's x from its
    /// IndependentValuePath property and its y from its DependentValuePath property.
    /// </summary>
    public class LineSeries : FrameworkElement
    {
        public object Title { get; set; }

        public IEnumerable ItemsSource { get; set; }

        public string IndependentValuePath { get; set; }

        public string DependentValuePath { get; set; }
    }
}
