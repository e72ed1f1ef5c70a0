// Stand-in for the phone itself: a text-mode shell that starts the app as the phone does, shows the
// page in Application.Current.RootVisual as text after each action, and passes on the user's taps and
// typing, read one action a line from standard input.
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using Child_Growth_Tracker;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace PhoneHost
{
    public static class Program
    {
        private const string Actions = "tap TEXT | type NAME TEXT | select NAME INDEX | back | quit";

        /// <summary>
        /// Returns 0 when the user ends the app (quit, back on the first page or the end of input),
        /// and 1 when an unhandled exception ends it.
        /// </summary>
        public static int Main()
        {
            App app = new App();
            PhoneApplicationService.Current.OnLaunching();
            // The phone's default page.
            if (!Run(app, () => app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative))))
                return 1;
            Show();
            Console.WriteLine("actions: " + Actions);
            for (string line; (line = Console.ReadLine()) != null; )
            {
                string[] words = line.Trim().Split(' ', 3);
                if (words[0] == "quit" || words[0] == "back" && !app.RootFrame.CanGoBack)
                    break;
                Action action = Parse(app.RootFrame, words, line.Trim().Substring(words[0].Length).Trim());
                if (action == null)
                {
                    Console.WriteLine("cannot do '" + line.Trim() + "' here; actions: " + Actions);
                    continue;
                }
                if (!Run(app, action))
                    return 1;
                Show();
            }
            PhoneApplicationService.Current.OnClosing();
            return 0;
        }

        // Only an enabled app bar button can be tapped, as on the phone.
        private static Action Parse(PhoneApplicationFrame frame, string[] words, string rest)
        {
            var page = (PhoneApplicationPage)frame.Content;
            string name = words.Length > 1 ? words[1] : "";
            switch (words[0])
            {
                case "back":
                    return frame.GoBack;
                case "tap":
                    var button = page.ApplicationBar?.Buttons.OfType<ApplicationBarIconButton>().FirstOrDefault(b => b.Text == rest && b.IsEnabled);
                    return button == null ? null : button.OnClick;
                case "type":
                    var box = page.FindName(name) as TextBox;
                    return box == null ? null : () => box.Text = words.Length > 2 ? words[2] : "";
                case "select":
                    var list = page.FindName(name) as ListBox;
                    int index = -1;
                    bool valid = list?.ItemsSource != null && words.Length > 2 && int.TryParse(words[2], out index) && index >= 0 && index < list.ItemsSource.Cast<object>().Count();
                    return valid ? () => list.SelectedIndex = index : null;
            }
            return null;
        }

        // An exception that escapes the app's code goes to Application.UnhandledException and, unless
        // a handler marks it handled, ends the app with its message, as on the phone.
        private static bool Run(App app, Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception e)
            {
                if (app.OnUnhandledException())
                    return true;
                Console.WriteLine("The app ended: " + e.Message);
                return false;
            }
        }

        private static void Show()
        {
            var page = (PhoneApplicationPage)((PhoneApplicationFrame)Application.Current.RootVisual).Content;
            Console.WriteLine("======== " + page.GetType().Name);
            Write(Console.Out, page.Content, "");
            if (page.ApplicationBar != null)
                Console.WriteLine("app bar: " + string.Join("  ", page.ApplicationBar.Buttons.Cast<ApplicationBarIconButton>()
                    .Select(button => "[" + button.Text + (button.IsEnabled ? "]" : " (disabled)]"))));
        }

        private static void Write(TextWriter output, object element, string indent)
        {
            switch (element)
            {
                case TextBlock block:
                    output.WriteLine(indent + block.Text);
                    break;
                case TextBox box:
                    output.WriteLine(indent + box.Name + ": " + box.Text);
                    break;
                case Panel panel:
                    foreach (UIElement child in panel.Children)
                        Write(output, child, indent);
                    break;
                case PanoramaItem panoramaItem:
                    output.WriteLine(indent + "== " + panoramaItem.Header);
                    Write(output, panoramaItem.Content, indent + "  ");
                    break;
                case ListBox list:
                    output.WriteLine(indent + list.Name + ":");
                    int index = 0;
                    foreach (object item in list.ItemsSource ?? Array.Empty<object>())
                        output.WriteLine(indent + "  [" + index++ + "] " + Line(list.ItemTemplate, item));
                    break;
                case ItemsControl items:
                    foreach (object item in items.Items)
                        Write(output, item, indent);
                    break;
                case Chart chart:
                    output.WriteLine(indent + "chart " + chart.Title);
                    foreach (LineSeries series in chart.Series)
                        output.WriteLine(indent + "  " + series.Title + ":" + string.Concat((series.ItemsSource ?? Array.Empty<object>()).Cast<object>()
                            .Select(point => " (" + Value(point, series.IndependentValuePath) + ", " + Value(point, series.DependentValuePath) + ")")));
                    break;
            }
        }

        // An item without a template shows as its type's name, as in Silverlight.
        private static string Line(DataTemplate template, object item)
        {
            if (template == null)
                return item.ToString();
            var line = new StringWriter();
            Write(line, template.LoadContent(item), "");
            return string.Join("  ", line.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
        }

        private static object Value(object item, string path)
        {
            return item.GetType().GetProperty(path).GetValue(item);
        }
    }
}
