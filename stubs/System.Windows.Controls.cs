// Stand-in for the Windows Phone (Silverlight) runtime's System.Windows.Controls: only what the app and its XAML use.
using System.Collections.Generic;

namespace System.Windows.Controls
{
    public class Button : FrameworkElement
    {
        public event RoutedEventHandler Click;

        public object Content { get; set; }
        public bool IsEnabled { get; set; } = true;
        public Thickness BorderThickness { get; set; }

        // A finger on the button: as on a phone, a disabled button ignores it.
        public void Tap()
        {
            if (IsEnabled && Click != null)
            {
                Click(this, new RoutedEventArgs());
            }
        }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public enum Orientation
    {
        Vertical,
        Horizontal
    }

    public class StackPanel : FrameworkElement
    {
        public List<FrameworkElement> Children { get; } = new List<FrameworkElement>();
        public Orientation Orientation { get; set; }
    }
}
