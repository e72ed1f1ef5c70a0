/*
 * Shows growth reference tables for either boys or girls on a four-section panorama page, and
 * switches the whole page between the two sets when an application bar button is pressed. Both
 * click handlers follow the same path: disable the button for the sex now shown and enable the
 * other, retitle the four sections, then clear each list box and refill it from the matching
 * static table builder. The constructor calls the boy handler directly, so the page always opens
 * on the boy tables.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Child_Growth_Tracker
{
    public partial class GrowthReferencePage : PhoneApplicationPage
    {
        // Constructor
        public GrowthReferencePage()
        {
            InitializeComponent();
            // The handler ignores its sender and event arguments, so passing null works here; it
            // must come after InitializeComponent because it reads the application bar and the
            // list boxes.
            MaleIconButton_Click(null, null);
        }        
        
        private void MaleIconButton_Click(object sender, EventArgs e)
        {
            // Relies on the boy button being first and the girl button second in the application
            // bar; with another order the enable states would land on the wrong buttons.
            var maleButton = ApplicationBar.Buttons[0] as ApplicationBarIconButton;
            var femaleButton = ApplicationBar.Buttons[1] as ApplicationBarIconButton;

            // Disabling the button for the sex already shown leaves only the other one pressable.
            maleButton.IsEnabled = false;
            femaleButton.IsEnabled = true;

            HeightForAgePanoramaItem.Header = "Height for Age (Boy)";
            WeightForAgePanoramaItem.Header = "Weight for Age (Boy)";
            BMIForAgePanoramaItem.Header = "BMI for Age (Boy)";
            HeadCircumferenceForAgePanoramaItem.Header = "Head Circumference for Age (Boy)";

            HeightForAgeListBox.ItemsSource = null;
            WeightForAgeListBox.ItemsSource = null;
            BMIForAgeListBox.ItemsSource = null;
            HeadCircumferenceForAgeListBox.ItemsSource = null;

            // Each builder returns a newly built list, so every switch rebuilds all four tables.
            HeightForAgeListBox.ItemsSource = HeightForAge.GetBoyHeightForAgeStandardList();
            WeightForAgeListBox.ItemsSource = WeightForAge.GetBoyWeightForAgeStandardList();
            BMIForAgeListBox.ItemsSource = BMIForAge.GetBoyBMIForAgeStandardList();
            HeadCircumferenceForAgeListBox.ItemsSource = HeadCircumferenceForAge.GetBoyHeadCircumferenceForAgeStandardList();

        }

        private void FemaleIconButton_Click(object sender, EventArgs e)
        {
            var maleButton = ApplicationBar.Buttons[0] as ApplicationBarIconButton;
            var femaleButton = ApplicationBar.Buttons[1] as ApplicationBarIconButton;

            maleButton.IsEnabled = true;
            femaleButton.IsEnabled = false;

            HeightForAgePanoramaItem.Header = "Height for Age (Girl)";
            WeightForAgePanoramaItem.Header = "Weight for Age (Girl)";
            BMIForAgePanoramaItem.Header = "BMI for Age (Girl)";
            HeadCircumferenceForAgePanoramaItem.Header = "Head Circumference for Age (Girl)";

            HeightForAgeListBox.ItemsSource = null;
            WeightForAgeListBox.ItemsSource = null;
            BMIForAgeListBox.ItemsSource = null;
            HeadCircumferenceForAgeListBox.ItemsSource = null;

            HeightForAgeListBox.ItemsSource = HeightForAge.GetGirlHeightForAgeStandardList();
            WeightForAgeListBox.ItemsSource = WeightForAge.GetGirlWeightForAgeStandardList();
            BMIForAgeListBox.ItemsSource = BMIForAge.GetGirlBMIForAgeStandardList();
            HeadCircumferenceForAgeListBox.ItemsSource = HeadCircumferenceForAge.GetGirlHeadCircumferenceForAgeStandardList();
        }
    }
}
