// Stand-in for the Silverlight runtime: only the types and members of System.Windows that this project calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Threading;

namespace System.Windows.Ink { }

namespace System.Windows.Media.Animation { }

namespace System.Windows
{
    public class UIElement { }

    public class RoutedEventArgs : EventArgs { }

    public class StartupEventArgs : EventArgs { }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exceptionObject) { this.ExceptionObject = exceptionObject; }
        public Exception ExceptionObject { get; private set; }
        public bool Handled { get; set; }
    }

    public class Application
    {
        public Application() { Current = this; }
        public static Application Current { get; private set; }
        public UIElement RootVisual { get; set; }
        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        internal void OnStartup() { this.Startup?.Invoke(this, new StartupEventArgs()); }
        internal void OnExit() { this.Exit?.Invoke(this, EventArgs.Empty); }

        internal bool OnUnhandledException(Exception exception)
        {
            ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs(exception);
            this.UnhandledException?.Invoke(this, e);
            return e.Handled;
        }
    }

    public class Deployment
    {
        public static readonly Deployment Current = new Deployment();
        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        private readonly Queue<Action> queue = new Queue<Action>();

        /// <summary>
        /// Unlike Silverlight, where BeginInvoke posts work to the UI thread's message loop and
        /// returns a DispatcherOperation, work queued here runs only when Run finishes the current
        /// input.
        /// </summary>
        public void BeginInvoke(Action work) { this.queue.Enqueue(work); }

        // The plug-in hands each input in here: what a handler leaves goes to Application.UnhandledException
        // and is thrown on unless marked Handled; then the work queued meanwhile runs.
        internal void Run(Action input)
        {
            try
            {
                input();
            }
            catch (Exception exception)
            {
                if (!Application.Current.OnUnhandledException(exception))
                    throw;
            }
            while (this.queue.Count > 0)
                this.queue.Dequeue()();
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : UIElement
    {
        public UIElement Content { get; set; }
    }

    public class StackPanel : UIElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    public class Button : UIElement
    {
        public object Content { get; set; }
        public event EventHandler<RoutedEventArgs> Click;

        public void OnClick() { this.Click?.Invoke(this, new RoutedEventArgs()); }
    }

    public class TextBlock : UIElement
    {
        public string Text { get; set; }
    }
}

namespace System.Windows.Automation
{
    /// <summary>
    /// Silverlight's ToggleState also has Indeterminate; this stub has only Off and On, so a third
    /// state cannot be represented.
    /// </summary>
    public enum ToggleState { Off, On }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static readonly HtmlWindow Window = new HtmlWindow();
    }

    /// <summary>
    /// Silverlight's HtmlWindow.Eval runs the script in the page and returns its result as an
    /// object; here Eval runs nothing and returns void.
    /// </summary>
    public class HtmlWindow
    {
        // The page's script console is standard error here.
        public void Eval(string code) { Console.Error.WriteLine(code); }
    }
}

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public enum BindingMode { OneWay, TwoWay }

    public class Binding
    {
        public Binding(string path) { this.Path = path; }
        public string Path { get; set; }
        public BindingMode Mode { get; set; }
        public IValueConverter Converter { get; set; }

        // The value at Path, or null where the source has no such property, as a failed binding gives.
        internal object Read(object source)
        {
            PropertyInfo property = source.GetType().GetProperty(this.Path);
            return property == null ? null : property.GetValue(source);
        }

        // Sets the target's property from the source's Path, now and at each change of it; when TwoWay,
        // sets the source's Path back at each change of the target's property.
        internal void Join(object source, object target, string targetProperty)
        {
            PropertyInfo from = source.GetType().GetProperty(this.Path), to = target.GetType().GetProperty(targetProperty);
            Action update = () => to.SetValue(target, this.Converter == null ? this.Read(source)
                : this.Converter.Convert(this.Read(source), to.PropertyType, null, CultureInfo.CurrentCulture));
            update();
            INotifyPropertyChanged notifying = source as INotifyPropertyChanged;
            if (notifying != null)
                notifying.PropertyChanged += (sender, e) => { if (e.PropertyName == this.Path) update(); };
            if (this.Mode == BindingMode.TwoWay)
                ((INotifyPropertyChanged)target).PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == targetProperty)
                        from.SetValue(source, this.Converter == null ? to.GetValue(target)
                            : this.Converter.ConvertBack(to.GetValue(target), from.PropertyType, null, CultureInfo.CurrentCulture));
                };
        }
    }
}
