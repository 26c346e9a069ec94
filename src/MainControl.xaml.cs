/*
 * Shows the scroller view and starts its storyboard once the control has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace StarWarsScroller
{
    public partial class MainControl : UserControl
    {
        public MainControl()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        /// <summary>
        /// Starting here runs the animation only after the control has loaded.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Storyboard1.Begin();
        }
    }
}
