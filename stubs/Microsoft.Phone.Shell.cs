// Stand-in for the phone itself: it starts the app, shows its page as text, and taps the button
// named on each line of standard input (btn1..btn9 or playbtn), showing the page again after each.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace Microsoft.Phone.Shell
{
    public static class Phone
    {
        public static void Main()
        {
            FrameworkElement page = new spindbottle.App().RootVisual;
            Console.WriteLine(Show(page));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var button = page.FindName(line.Trim()) as Button;
                if (button == null)
                {
                    Console.WriteLine("No button named '" + line.Trim() + "'");
                    continue;
                }
                button.Tap();
                Console.WriteLine(Show(page));
            }
        }

        private static string Show(FrameworkElement element)
        {
            if (element is PhoneApplicationPage)
            {
                return Show(((PhoneApplicationPage)element).Content) + Environment.NewLine;
            }
            if (element is StackPanel)
            {
                var panel = (StackPanel)element;
                return string.Join(panel.Orientation == Orientation.Horizontal ? " " : Environment.NewLine, panel.Children.Select(Show));
            }
            if (element is TextBlock)
            {
                return ((TextBlock)element).Text;
            }
            var button = (Button)element;
            return "[" + button.Name + " " + (button.Content ?? "_")
                + (button.IsEnabled ? "" : " disabled")
                + (button.BorderThickness.Left > 0 ? " highlighted" : "") + "]";
        }
    }
}
