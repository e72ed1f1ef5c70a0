// Stand-in for the Windows Phone 7.1 runtime: the System.Windows types of Silverlight for Windows
// Phone, with only the members that the app, its XAML, the start and the tests use. Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Interop;
using System.Windows.Markup;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public UIElement RootVisual { get; set; }

        public SilverlightHost Host { get; } = new SilverlightHost();

        public IList ApplicationLifetimeObjects { get; } = new List<object>();

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>
        /// Builds the component from the XAML that "/Assembly;component/Path.xaml" names among the
        /// resources of the component's own assembly.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string path = resourceLocator.OriginalString;
            XamlLoader.Load(component, XamlLoader.Read(component.GetType().Assembly, path.Substring(path.IndexOf(";component/") + 11)));
        }

        // Returns whether a handler of UnhandledException marked the exception as handled.
        internal bool OnUnhandledException()
        {
            var args = new ApplicationUnhandledExceptionEventArgs();
            UnhandledException?.Invoke(this, args);
            return args.Handled;
        }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        // The elements that the XAML this element was loaded from names with x:Name.
        internal Dictionary<string, object> NameScope;

        public string Name { get; set; }

        public event EventHandler<RoutedEventArgs> Loaded;

        public object FindName(string name)
        {
            return NameScope != null && NameScope.TryGetValue(name, out object found) ? found : null;
        }

        internal void OnLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class DataTemplate
    {
        private readonly System.Xml.Linq.XElement content;

        internal DataTemplate(System.Xml.Linq.XElement content)
        {
            this.content = content;
        }

        /// <summary>
        /// Builds the template's elements for one item; the stand-in resolves each {Binding Path}
        /// against the item while it builds them.
        /// </summary>
        public FrameworkElement LoadContent(object item)
        {
            return (FrameworkElement)XamlLoader.Create(content, null, null, item);
        }
    }

    public enum MessageBoxButton
    {
        OK,
        OKCancel
    }

    public enum MessageBoxResult
    {
        OK,
        Cancel
    }

    public static class MessageBox
    {
        /// <summary>
        /// Writes the caption and the text; for OKCancel it reads the user's answer, ok or cancel,
        /// from the start's input, where the end of input answers cancel, as the back key does.
        /// </summary>
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            Console.WriteLine("[" + caption + "] " + messageBoxText);
            while (button == MessageBoxButton.OKCancel)
            {
                Console.WriteLine("answer ok or cancel:");
                string answer = Console.ReadLine()?.Trim();
                if (answer == null || answer == "cancel")
                    return MessageBoxResult.Cancel;
                if (answer == "ok")
                    break;
            }
            return MessageBoxResult.OK;
        }
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        public Settings Settings { get; } = new Settings();
    }

    public class Settings
    {
        public bool EnableFrameRateCounter { get; set; }
    }
}

namespace System.Windows.Markup
{
    /// <summary>
    /// Names the property that an element's XAML child elements fill.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
