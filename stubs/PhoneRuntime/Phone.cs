// Stand-in for the Windows Phone 7.1 runtime: the Microsoft.Phone.Controls and Microsoft.Phone.Shell
// types, with only the members that the app, its XAML, the start and the tests use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Navigation;
using System.Xml.Linq;
using Microsoft.Phone.Shell;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : Page
    {
        public ApplicationBar ApplicationBar { get; set; }
    }

    /// <summary>
    /// Shows one page at a time and keeps the pages it came from, so that GoBack returns to the
    /// same page instance, as on the phone.
    /// </summary>
    public class PhoneApplicationFrame : ContentControl
    {
        private readonly Stack<PhoneApplicationPage> backStack = new Stack<PhoneApplicationPage>();
        private readonly NavigationService navigationService;

        public PhoneApplicationFrame()
        {
            navigationService = new NavigationService(this);
        }

        public event EventHandler<NavigationEventArgs> Navigated;

        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        public bool CanGoBack
        {
            get { return backStack.Count > 0; }
        }

        /// <summary>
        /// Creates the page whose XAML "/Page.xaml?key=value" names, with the query in its
        /// NavigationContext, and shows it.
        /// </summary>
        public bool Navigate(Uri source)
        {
            string[] parts = source.OriginalString.Split('?');
            var query = new Dictionary<string, string>();
            if (parts.Length > 1)
                foreach (string pair in parts[1].Split('&'))
                {
                    string[] keyValue = pair.Split('=');
                    query[Uri.UnescapeDataString(keyValue[0])] = keyValue.Length > 1 ? Uri.UnescapeDataString(keyValue[1]) : "";
                }
            PhoneApplicationPage page;
            try
            {
                Assembly assembly = Application.Current.GetType().Assembly;
                XAttribute className = XamlLoader.Read(assembly, parts[0]).Attribute(XName.Get("Class", XamlLoader.XamlNamespace));
                page = (PhoneApplicationPage)Activator.CreateInstance(assembly.GetType(className.Value, true),
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DoNotWrapExceptions, null, null, null);
            }
            catch
            {
                NavigationFailed?.Invoke(this, new NavigationFailedEventArgs());
                throw;
            }
            page.NavigationContext = new NavigationContext(query);
            page.NavigationService = navigationService;
            if (Content != null)
                backStack.Push((PhoneApplicationPage)Content);
            // Show runs at once, so the new page is current and its handlers have run when
            // Navigate returns, unlike the phone, where navigation is asynchronous and Navigate
            // returns before the page appears.
            Show(page);
            return true;
        }

        public void GoBack()
        {
            Show(backStack.Pop());
        }

        private void Show(PhoneApplicationPage page)
        {
            Content = page;
            var args = new NavigationEventArgs();
            page.NavigatedTo(args);
            Navigated?.Invoke(this, args);
            page.OnLoaded();
        }
    }

    public class Panorama : ItemsControl
    {
    }

    public class PanoramaItem : ContentControl
    {
        public object Header { get; set; }
    }
}

namespace Microsoft.Phone.Shell
{
    [ContentProperty("Buttons")]
    public class ApplicationBar
    {
        /// <summary>
        /// Any number of buttons can be added here, unlike the phone's ApplicationBar, which throws
        /// when a fifth button is added.
        /// </summary>
        public IList Buttons { get; } = new List<object>();
    }

    public class ApplicationBarIconButton
    {
        public Uri IconUri { get; set; }

        public string Text { get; set; }

        public bool IsEnabled { get; set; } = true;

        public event EventHandler Click;

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum IdleDetectionMode
    {
        Enabled,
        Disabled
    }

    public class LaunchingEventArgs : EventArgs
    {
    }

    public class ActivatedEventArgs : EventArgs
    {
    }

    public class DeactivatedEventArgs : EventArgs
    {
    }

    public class ClosingEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raises the app's lifetime events. The start raises Launching and Closing; it never
    /// deactivates the app, so Activated and Deactivated are not raised.
    /// </summary>
    public class PhoneApplicationService
    {
        public PhoneApplicationService()
        {
            Current = this;
        }

        public static PhoneApplicationService Current { get; private set; }

        public IdleDetectionMode UserIdleDetectionMode { get; set; }

        public event EventHandler<LaunchingEventArgs> Launching;

#pragma warning disable CS0067 // wired by App.xaml, never raised here
        public event EventHandler<ActivatedEventArgs> Activated;

        public event EventHandler<DeactivatedEventArgs> Deactivated;
#pragma warning restore CS0067

        public event EventHandler<ClosingEventArgs> Closing;

        internal void OnLaunching()
        {
            Launching?.Invoke(this, new LaunchingEventArgs());
        }

        internal void OnClosing()
        {
            Closing?.Invoke(this, new ClosingEventArgs());
        }
    }
}
