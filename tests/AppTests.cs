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
    }
}
