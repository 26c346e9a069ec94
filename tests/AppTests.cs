/*
 * Runs the app and checks the storyboard's final Y on the scroll element, and that a startup
 * exception reaches standard error as escaped script text.
 */
using System;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace StarWarsScroller
{
    public class AppTests
    {
        [Fact]
        public void RunShowsMainControlAndEndsTheScroll()
        {
            var app = new App();
            app.Run();
            var control = Assert.IsType<MainControl>(app.RootVisual);
            Assert.Equal("-400", (string)((XElement)control.FindName("scroll")).Attribute("Y"));
        }

        [Fact]
        public void UnhandledErrorGoesToThePage()
        {
            var app = new App();
            // The message holds a quote, a backslash and a newline, so the expected text shows
            // each one escaped inside the script string.
            app.Startup += (sender, e) => throw new Exception("\"\\\n");
            var error = new StringWriter();
            Console.SetError(error);
            app.Run();
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight 2 Application: \\\"\\\\\\n\\n", error.ToString());
        }
    }
}
