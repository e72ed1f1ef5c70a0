/*
 * A phone page that creates, edits or deletes one growth record in the application's shared
 * Records list. The record is chosen by an "index" query parameter, where -1 means a new record.
 * On arrival the page fills its text boxes from that record or clears them. OK copies the box text
 * back or appends a new record, re-sorts the list by month, writes the whole list to isolated
 * storage and navigates back. Delete asks for confirmation first, and changing height or weight
 * recomputes the BMI box.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace Child_Growth_Tracker
{
    public partial class DataEntryPage : PhoneApplicationPage
    {
        /// <summary>
        /// Position of the edited record in App.Records, or -1 for a new record; reset on every
        /// navigation to this page.
        /// </summary>
        private int dataIndex;

        private int DataIndex
        {
            get { return dataIndex; }
            set { dataIndex = value; }
        }

        // Constructor
        public DataEntryPage()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);

            // The indexer throws if the query string has no "index" key, and int.Parse throws on
            // non-numeric text, so callers must always pass a number.
            string index = NavigationContext.QueryString["index"];
            DataIndex = int.Parse(index);

            if (DataIndex == -1)
            {
                PageTitle.Text = "New Record";
                // Buttons[2] is taken to be the delete button; a new record has nothing to delete,
                // so it is disabled.
                Microsoft.Phone.Shell.ApplicationBarIconButton deleteButton = this.ApplicationBar.Buttons[2] as Microsoft.Phone.Shell.ApplicationBarIconButton;
                deleteButton.IsEnabled = false;

                // The boxes are cleared so the form starts empty for a new record.
                MonthTextBox.Text = string.Empty;
                HeightTextBox.Text = string.Empty;
                WeightTextBox.Text = string.Empty;
                BMITextBox.Text = string.Empty;
                HeadCircumferenceTextBox.Text = string.Empty;
            }
            else
            {
                PageTitle.Text = "Edit Record";
                Microsoft.Phone.Shell.ApplicationBarIconButton deleteButton = this.ApplicationBar.Buttons[2] as Microsoft.Phone.Shell.ApplicationBarIconButton;
                deleteButton.IsEnabled = true;

                // DataIndex must lie within the bounds of Records, or this indexer throws.
                Record record = ((App)Application.Current).Records[DataIndex];
                MonthTextBox.Text = record.MonthString;
                HeightTextBox.Text = record.HeightString;
                WeightTextBox.Text = record.WeightString;
                BMITextBox.Text = record.BMIString;
                HeadCircumferenceTextBox.Text = record.HeadCircumferenceString;
            }
        }

        private void OKIconButton_Click(object sender, EventArgs e)
        {
            // Both branches re-sort by month afterwards, so the saved record may end up at a
            // different index than DataIndex.
            if (DataIndex == -1)
            {
                Record record = new Record();
                record.MonthString = MonthTextBox.Text;
                record.HeightString = HeightTextBox.Text;
                record.WeightString = WeightTextBox.Text;
                record.BMIString = BMITextBox.Text;
                record.HeadCircumferenceString = HeadCircumferenceTextBox.Text;

                ((App)Application.Current).Records.Add(record);
                ((App)Application.Current).Records.Sort(new Comparison<Record>(Record.CompareByMonth));
            }
            else
            {
                ((App)Application.Current).Records[DataIndex].MonthString = MonthTextBox.Text;
                ((App)Application.Current).Records[DataIndex].HeightString = HeightTextBox.Text;
                ((App)Application.Current).Records[DataIndex].WeightString = WeightTextBox.Text;
                ((App)Application.Current).Records[DataIndex].BMIString = BMITextBox.Text;
                ((App)Application.Current).Records[DataIndex].HeadCircumferenceString = HeadCircumferenceTextBox.Text;

                ((App)Application.Current).Records.Sort(new Comparison<Record>(Record.CompareByMonth));
            }

            // Save writes the entire list, not only the changed record.
            Save();

            if (NavigationService.CanGoBack) NavigationService.GoBack();
        }

        private void CancelIconButton_Click(object sender, EventArgs e)
        {
            if (NavigationService.CanGoBack) NavigationService.GoBack();
        }

        private void DeleteIconButton_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBoxResult result = MessageBox.Show("Are you sure you want to delete this record?", "Delete Confirmation", MessageBoxButton.OKCancel);

                if (result == MessageBoxResult.OK)
                {
                    // The delete button is disabled for new records, and this check also keeps
                    // RemoveAt from receiving -1.
                    if (DataIndex >= 0)
                    {
                        ((App)Application.Current).Records.RemoveAt(DataIndex);
                        ((App)Application.Current).Records.Sort(new Comparison<Record>(Record.CompareByMonth));
                        Save();
                    }

                    if (NavigationService.CanGoBack) NavigationService.GoBack();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the dialog, removal, sort or save lands here; if Save fails, the
                // in-memory list has already lost the record.
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK);
            }
        }

        private void Save()
        {
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;

            // Removing first lets Add succeed, because IsolatedStorageSettings.Add throws when the
            // key already exists.
            settings.Remove("Records");
            settings.Add("Records", ((App)Application.Current).Records);
            settings.Save();
        }

        /// <summary>
        /// Height and weight changes both trigger a recalculation, so BMI follows whichever field
        /// changes.
        /// </summary>
        private void HeightTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            CalculateBMI();
        }

        private void WeightTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            CalculateBMI();
        }

        private void CalculateBMI()
        {
            try
            {
                // Height is typed in centimetres and weight in kilograms: 120 and 22 give 22 /
                // (1.2 × 1.2) = 15.277…, shown as "15.28".
                double height = double.Parse(HeightTextBox.Text) / 100; //in meters
                double weight = double.Parse(WeightTextBox.Text); //in kg
                double bmi = weight / (height * height);

                BMITextBox.Text = bmi.ToString("0.00");
            }
            catch
            {
                // Empty or non-numeric text makes Parse throw, so the BMI box is blanked instead
                // of showing a stale value.
                BMITextBox.Text = string.Empty;
            }
        }
    }
}
