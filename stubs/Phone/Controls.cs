// Stand-in for the phone runtime's controls: text, content, checked state and the events that the
// app binds. No layout, rendering, templates or styles.
using System.Collections.Generic;
using System.Windows.Input;

namespace System.Windows.Controls
{
    public class TextChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = "";
    }

    public class TextBox : FrameworkElement
    {
        // The text box that typing goes into; a page change clears it.
        internal static TextBox Focused;

        string text = "";

        public event TextChangedEventHandler TextChanged;

        public event MouseEventHandler MouseEnter;

        public string Text
        {
            get { return text; }
            set
            {
                if (value == text) return;
                text = value;
                TextChanged?.Invoke(this, new TextChangedEventArgs());
            }
        }

        public bool Focus()
        {
            Focused = this;
            return true;
        }

        // The finger lands on the box, then the box takes the focus.
        internal override void Tap()
        {
            MouseEnter?.Invoke(this, new MouseEventArgs());
            Focus();
        }
    }

    public class Button : FrameworkElement
    {
        public object Content { get; set; }

        public event RoutedEventHandler Click;

        internal override void Tap()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class RadioButton : FrameworkElement
    {
        bool? isChecked = false;

        public object Content { get; set; }

        public event RoutedEventHandler Checked;

        // Checked is raised only when the button changes to checked.
        public bool? IsChecked
        {
            get { return isChecked; }
            set
            {
                bool changed = value != isChecked;
                isChecked = value;
                if (changed && value == true) Checked?.Invoke(this, new RoutedEventArgs());
            }
        }

        internal override void Tap()
        {
            IsChecked = true;
        }
    }

    public class StackPanel : FrameworkElement
    {
        public List<FrameworkElement> Children { get; } = new List<FrameworkElement>();
    }
}

namespace System.Windows.Input
{
    public class MouseEventArgs : RoutedEventArgs
    {
    }

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);
}
