/*
 * Sets up the application's lifecycle: the constructor subscribes the startup, exit and
 * unhandled-exception handlers before loading the XAML. Startup makes MainControl the root visual.
 * Unhandled errors outside a debugger are passed to the hosting page as JavaScript errors.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using System.Diagnostics;

namespace StarWarsScroller
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += new StartupEventHandler(this.OnStartup);
            this.Exit += new EventHandler(this.OnExit);
            this.UnhandledException += Application_UnhandledException;
            InitializeComponent();
        }

        void OnStartup(object sender, StartupEventArgs e)
        {
             this.RootVisual = new MainControl();
        }

        void OnExit(object sender, EventArgs e)
        {
        }

        void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                // Marking the error handled lets the application keep running; with a debugger
                // attached it stays unhandled so the debugger breaks on it.
                e.Handled = true;
                try {
                    var message = e.ExceptionObject.Message + "\n" + e.ExceptionObject.StackTrace;
                    // Make sure to not include any double quotes in the message
                    message = message.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r\n", "\\n").Replace("\n", "\\n");
                    // We'll use JS to throw an error so it gets reported by the normal mechanism on the page.
                    HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight 2 Application: " + message + "\");");
                }
                catch (Exception) { }
                
            }
        }
    }
}
