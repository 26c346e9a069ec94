// Stand-in for the Silverlight 2 plug-in and its libraries: only what src/ calls.
using System.Collections.Generic;
using System.Xml.Linq;

namespace System.Windows
{
    /// <summary>
    /// Imitates the Silverlight classes the app uses: markup is read as XML, named elements are
    /// kept per control, and Run raises Startup, Loaded, then Exit.
    /// </summary>
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);
    public class StartupEventArgs : EventArgs { }
    public class RoutedEventArgs : EventArgs { }
    public class ApplicationUnhandledExceptionEventArgs : EventArgs { public Exception ExceptionObject; public bool Handled; }

    public class UIElement
    {
        internal Dictionary<string, object> names = new();
        public event EventHandler<RoutedEventArgs> Loaded;

        public object FindName(string name)
        {
            return names.GetValueOrDefault(name);
        }

        internal void OnLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class Application
    {
        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;
        public UIElement RootVisual;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            var type = component.GetType();
            var root = XElement.Load(type.Assembly.GetManifestResourceStream(resourceLocator.OriginalString));
            foreach (var attribute in root.Attributes())
            {
                var e = type.GetEvent(attribute.Name.LocalName);
                e?.AddEventHandler(component, Delegate.CreateDelegate(e.EventHandlerType, component, attribute.Value));
            }
            foreach (var element in root.Descendants())
            {
                var name = (string)element.Attribute("{http://schemas.microsoft.com/winfx/2006/xaml}Name");
                if (name != null && component is UIElement owner)
                {
                    owner.names[name] = element.Name.LocalName == "Storyboard" ? new Media.Animation.Storyboard { xaml = element, owner = owner } : element;
                }
            }
        }

        // The plug-in's part: it starts the application.
        public void Run()
        {
            try
            {
                Startup?.Invoke(this, new StartupEventArgs());
                RootVisual.OnLoaded();
            }
            catch (Exception exception)
            {
                var e = new ApplicationUnhandledExceptionEventArgs { ExceptionObject = exception };
                UnhandledException?.Invoke(this, e);
                if (!e.Handled) throw;
            }
            Exit?.Invoke(this, EventArgs.Empty);
        }

        public static void Main()
        {
            new StarWarsScroller.App().Run();
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : UIElement { }
}

namespace System.Windows.Ink { }

namespace System.Windows.Media.Animation
{
    public class Storyboard
    {
        internal XElement xaml; internal UIElement owner;

        /// <summary>
        /// Sets each target attribute to its To value at once, while Silverlight animates it over
        /// time.
        /// </summary>
        public void Begin()
        {
            foreach (var animation in xaml.Elements())
            {
                var name = (string)animation.Attribute("Storyboard.TargetName");
                var property = (string)animation.Attribute("Storyboard.TargetProperty");
                var to = (string)animation.Attribute("To");
                ((XElement)owner.names[name]).SetAttributeValue(property, to);
                Console.WriteLine($"{name}.{property} = {to}");
            }
        }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage { public static HtmlWindow Window = new HtmlWindow(); }

    public class HtmlWindow
    {
        // The page shows the script and runs none.
        public object Eval(string code)
        {
            // Only writes the script to standard error and gives null, while Silverlight runs it
            // in the page.
            Console.Error.WriteLine(code);
            return null;
        }
    }
}
