// Stand-in for the Windows Phone 7.1 runtime: the System.Windows.Controls types of Silverlight for
// Windows Phone, with only the members that the app, its XAML, the start and the tests use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Markup;
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    [ContentProperty("Content")]
    public class ContentControl : FrameworkElement
    {
        public object Content { get; set; }
    }

    [ContentProperty("Content")]
    public class Page : FrameworkElement
    {
        public UIElement Content { get; set; }

        public NavigationService NavigationService { get; internal set; }

        public NavigationContext NavigationContext { get; internal set; }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        internal void NavigatedTo(NavigationEventArgs e)
        {
            OnNavigatedTo(e);
        }
    }

    [ContentProperty("Children")]
    public class Panel : FrameworkElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = string.Empty;
    }

    public class TextChangedEventArgs : RoutedEventArgs
    {
    }

    public class TextBox : FrameworkElement
    {
        private string text = string.Empty;

        // Raised whenever the text changes, whether typed or set by code.
        public event EventHandler<TextChangedEventArgs> TextChanged;

        public string Text
        {
            get { return text; }
            set
            {
                if (text == value)
                    return;
                text = value;
                TextChanged?.Invoke(this, new TextChangedEventArgs());
            }
        }
    }

    [ContentProperty("Items")]
    public class ItemsControl : FrameworkElement
    {
        /// <summary>
        /// Items and ItemsSource are kept apart in this stub; in Silverlight, Items lists the
        /// source's items once ItemsSource is set, and setting ItemsSource while Items is not empty
        /// throws.
        /// </summary>
        public List<object> Items { get; } = new List<object>();

        public IEnumerable ItemsSource { get; set; }

        public DataTemplate ItemTemplate { get; set; }
    }

    /// <summary>
    /// Carries no AddedItems or RemovedItems in this stub, unlike Silverlight's.
    /// </summary>
    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public class ListBox : ItemsControl
    {
        private int selectedIndex = -1;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value)
                    return;
                selectedIndex = value;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }
    }
}
