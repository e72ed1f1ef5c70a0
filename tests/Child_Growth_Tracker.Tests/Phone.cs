using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using Child_Growth_Tracker;
using Microsoft.Phone.Controls;
using Xunit;

// The tests share Application.Current, the settings and the console, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Child_Growth_Tracker.Tests
{
    /// <summary>
    /// Runs the start as a user does, typing the actions, on a store that each test begins empty.
    /// </summary>
    public abstract class Phone
    {
        protected Phone()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
                store.Remove();
        }

        protected static App CurrentApp
        {
            get { return (App)Application.Current; }
        }

        protected static PhoneApplicationPage CurrentPage
        {
            get { return (PhoneApplicationPage)CurrentApp.RootFrame.Content; }
        }

        /// <summary>
        /// Returns each screen that the start showed, the page's class name on its first line.
        /// </summary>
        protected static string[] Start(params string[] actions)
        {
            TextReader input = Console.In;
            TextWriter output = Console.Out;
            var screens = new StringWriter();
            Console.SetIn(new StringReader(string.Join("\n", actions)));
            Console.SetOut(screens);
            try
            {
                Assert.Equal(0, PhoneHost.Program.Main());
            }
            finally
            {
                Console.SetIn(input);
                Console.SetOut(output);
            }
            return screens.ToString().Split("======== ", StringSplitOptions.RemoveEmptyEntries);
        }

        // Saves records into the store as the app does, for the next start to read.
        protected static void Store(params Record[] records)
        {
            new App();
            IsolatedStorageSettings.ApplicationSettings.Add("Records", records.ToList());
            IsolatedStorageSettings.ApplicationSettings.Save();
        }

        // What the store holds for a new start of the app.
        protected static List<Record> Stored()
        {
            new App();
            Assert.True(IsolatedStorageSettings.ApplicationSettings.TryGetValue("Records", out List<Record> records));
            return records;
        }

        protected static Record NewRecord(int month, double height, double weight, double bmi, double headCircumference)
        {
            return new Record { Month = month, Height = height, Weight = weight, BMI = bmi, HeadCircumference = headCircumference };
        }
    }
}
