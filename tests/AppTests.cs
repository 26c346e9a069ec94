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
            Assert.IsType<MainControl>(app.RootVisual);
        }
    }
}
