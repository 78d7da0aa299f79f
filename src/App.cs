/*
 * Sets up the application with a MainPage as its root visual.
 */
using System.Windows;

namespace spindbottle
{
    public class App : Application
    {
        public App()
        {
            RootVisual = new MainPage();
        }
    }
}
