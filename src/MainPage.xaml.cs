/*
 * Loads the saved list of Record objects from isolated storage settings into App.Records when the
 * page is built, creating and saving an empty list on first run. When the page loads, it binds the
 * list box and four chart series to that one shared list. The data entry page is opened with index
 * -1 for a new record or with the tapped row's index for an existing one.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Phone.Controls;

namespace Child_Growth_Tracker
{
    public partial class MainPage : PhoneApplicationPage
    {
        public MainPage()
        {
            // Required to initialize variables
            InitializeComponent();

            try
            {
                IsolatedStorageSettings mySettings = IsolatedStorageSettings.ApplicationSettings;

                // Retrieve the list of Records in the Settings object and assign it to the app's Records property
                if (mySettings.Contains("Records"))
                {
                    List<Record> records;
                    // If the stored value cannot be read as a List<Record>, App.Records is left as
                    // it was and nothing is shown as an error.
                    if (mySettings.TryGetValue<List<Record>>("Records", out records))
                        (Application.Current as App).Records = records;
                }
                else
                {
                    (Application.Current as App).Records = new List<Record>();
                    // The Contains check above has already ruled out the key, so this Remove finds
                    // nothing and Add cannot throw for a duplicate key.
                    mySettings.Remove("Records");
                    mySettings.Add("Records", (Application.Current as App).Records);
                    mySettings.Save();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error", MessageBoxButton.OK);
            }
        }

        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Setting ItemsSource to null first forces the list box to rebind. Otherwise,
            // assigning the same list instance again would not show records added or edited on the
            // data entry page.
            RecordsListBox.ItemsSource = null;
            RecordsListBox.ItemsSource = (Application.Current as App).Records;

            UpdateHeightChart();
            UpdateWeightChart();
            UpdateBMIChart();
            UpdateHeadCircumferenceChart();
        }

        private void ReferenceIconButton_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/GrowthReferencePage.xaml", UriKind.Relative));
        }

        private void NewRecordIconButton_Click(object sender, EventArgs e)
        {
            // The index -1 stands for "no existing record", as opposed to the zero-based indexes
            // passed when a row is tapped.
            NavigationService.Navigate(new Uri(string.Format("/DataEntryPage.xaml?index={0}", -1), UriKind.Relative));
        }

        private void RecordsListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (RecordsListBox.SelectedIndex >= 0)
            {
                int selectedIndex = RecordsListBox.SelectedIndex;
                // Clearing the selection lets the same row be tapped again later. Doing so raises
                // SelectionChanged once more, which the >= 0 check above ignores.
                RecordsListBox.SelectedIndex = -1;

                // clear ListBox, will reload when return from DataEntryPage
                RecordsListBox.ItemsSource = null;

                NavigationService.Navigate(new Uri(string.Format("/DataEntryPage.xaml?index={0}", selectedIndex), UriKind.Relative));
            }
        }

        // Each chart plots Month against one measurement of App.Records. Like the ListBox, a
        // series is cleared first so that it rebinds to the same List<Record>.
        private void UpdateHeightChart()
        {
            HeightSeries.ItemsSource = null;
            HeightSeries.ItemsSource = (Application.Current as App).Records;
        }

        private void UpdateWeightChart()
        {
            WeightSeries.ItemsSource = null;
            WeightSeries.ItemsSource = (Application.Current as App).Records;
        }

        private void UpdateBMIChart()
        {
            BMISeries.ItemsSource = null;
            BMISeries.ItemsSource = (Application.Current as App).Records;
        }

        private void UpdateHeadCircumferenceChart()
        {
            HeadCircumferenceSeries.ItemsSource = null;
            HeadCircumferenceSeries.ItemsSource = (Application.Current as App).Records;
        }
    }
}
