// Stand-in for the code that the Silverlight build generates from the XAML.
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace StarWarsScroller
{
    public partial class App
    {
        public void InitializeComponent()
        {
            LoadComponent(this, new Uri("App.xaml", UriKind.Relative));
        }
    }

    public partial class MainControl
    {
        internal Storyboard Storyboard1;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("MainControl.xaml", UriKind.Relative));
            Storyboard1 = (Storyboard)FindName("Storyboard1");
        }
    }
}
