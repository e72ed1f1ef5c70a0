// Stand-in for the Silverlight XAML parser of the Windows Phone 7.1 runtime: builds the elements of
// a page's XAML for real. Theme resources ({StaticResource Phone...}), styles, fonts, attached and
// pure layout attributes (those that no stand-in type has as a property) are ignored: nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Markup;
using System.Xml.Linq;

namespace System.Windows
{
    internal static class XamlLoader
    {
        internal const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";
        private const string PresentationNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        internal static XElement Read(Assembly assembly, string path)
        {
            using (Stream stream = assembly.GetManifestResourceStream(path.TrimStart('/')))
            {
                if (stream == null)
                    throw new InvalidOperationException("No XAML resource " + path);
                return XElement.Load(stream);
            }
        }

        // The root element is the component itself; its own methods handle the events it names.
        internal static void Load(object component, XElement root)
        {
            var names = new Dictionary<string, object>();
            Fill(component, root, component, names, null);
            if (component is FrameworkElement element)
                element.NameScope = names;
        }

        // Inside a DataTemplate, item is the object that {Binding Path} reads and names is null.
        internal static object Create(XElement element, object owner, Dictionary<string, object> names, object item)
        {
            Type type = ResolveType(element.Name);
            if (type == typeof(DataTemplate))
                return new DataTemplate(element.Elements().Single());
            object instance = Activator.CreateInstance(type);
            Fill(instance, element, owner, names, item);
            return instance;
        }

        private static void Fill(object target, XElement element, object owner, Dictionary<string, object> names, object item)
        {
            foreach (XAttribute attribute in element.Attributes())
            {
                if (attribute.Name == XName.Get("Name", XamlNamespace) && target is FrameworkElement named)
                {
                    named.Name = attribute.Value;
                    // A repeated x:Name replaces the earlier element here, while Silverlight's
                    // parser rejects a name used twice in one scope.
                    if (names != null)
                        names[attribute.Value] = target;
                }
                else if (!attribute.IsNamespaceDeclaration && attribute.Name.Namespace == XNamespace.None && !attribute.Name.LocalName.Contains('.'))
                {
                    SetMember(target, attribute.Name.LocalName, attribute.Value, owner, item);
                }
            }
            foreach (XElement child in element.Elements())
            {
                string name = child.Name.LocalName;
                if (name.Contains('.'))
                {
                    // A property element, such as PhoneApplicationPage.ApplicationBar.
                    PropertyInfo property = target.GetType().GetProperty(name.Substring(name.IndexOf('.') + 1));
                    if (property != null)
                        foreach (XElement value in child.Elements())
                            AddOrSet(target, property, Create(value, owner, names, item));
                }
                else
                {
                    ContentPropertyAttribute content = target.GetType().GetCustomAttribute<ContentPropertyAttribute>();
                    if (content == null)
                        throw new InvalidOperationException(target.GetType().Name + " takes no content");
                    AddOrSet(target, target.GetType().GetProperty(content.Name), Create(child, owner, names, item));
                }
            }
        }

        // A read-only property is a collection that the value is added to.
        private static void AddOrSet(object target, PropertyInfo property, object value)
        {
            if (property.CanWrite)
                property.SetValue(target, value);
            else
                ((IList)property.GetValue(target)).Add(value);
        }

        private static void SetMember(object target, string name, string value, object owner, object item)
        {
            EventInfo handledEvent = target.GetType().GetEvent(name);
            if (handledEvent != null)
            {
                MethodInfo handler = owner.GetType().GetMethod(value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (handler == null)
                    throw new InvalidOperationException(owner.GetType().Name + " has no handler " + value);
                handledEvent.AddEventHandler(target, Delegate.CreateDelegate(handledEvent.EventHandlerType, owner, handler));
                return;
            }
            PropertyInfo property = target.GetType().GetProperty(name);
            // An attribute that matches no property is skipped in this stub, where Silverlight's
            // parser throws.
            if (property == null || !property.CanWrite)
                return;
            if (!value.StartsWith("{"))
                property.SetValue(target, ConvertValue(value, property.PropertyType));
            else if (item != null && value.StartsWith("{Binding "))
            {
                // The value is read once from the item as the element is built, while
                // Silverlight's bindings read the DataContext and follow later changes; outside a
                // template this stub sets nothing for a binding.
                string path = value.Substring(9).TrimEnd('}').Replace("Path=", "").Trim();
                object bound = item.GetType().GetProperty(path).GetValue(item);
                property.SetValue(target, property.PropertyType == typeof(string) ? Convert.ToString(bound) : bound);
            }
        }

        private static object ConvertValue(string value, Type type)
        {
            if (type == typeof(string) || type == typeof(object))
                return value;
            if (type == typeof(Uri))
                return new Uri(value, UriKind.RelativeOrAbsolute);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        // The default XML namespace holds System.Windows.Controls and System.Windows; a
        // clr-namespace names its own.
        private static Type ResolveType(XName name)
        {
            string[] namespaces = name.NamespaceName == PresentationNamespace
                ? new[] { "System.Windows.Controls", "System.Windows" }
                : new[] { name.NamespaceName.Replace("clr-namespace:", "").Split(';')[0] };
            foreach (string space in namespaces)
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type type = assembly.GetType(space + "." + name.LocalName);
                    if (type != null)
                        return type;
                }
            throw new InvalidOperationException("Unknown XAML element " + name);
        }
    }
}
