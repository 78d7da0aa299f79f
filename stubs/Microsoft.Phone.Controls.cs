// Stand-in for the Windows Phone runtime's Microsoft.Phone.Controls: only what the app and its XAML use.
using System.Windows;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : FrameworkElement
    {
        public FrameworkElement Content { get; set; }
    }
}
