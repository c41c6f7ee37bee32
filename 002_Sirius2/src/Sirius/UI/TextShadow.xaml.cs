/*
 * Shows one string in two TextBlocks, textBlock and textShadow, which always get the same text.
 * Setting the Text dependency property runs the static change callback, and that callback calls
 * SetTextBox to rebuild the inlines of both blocks. TextColor is a plain property that reads and
 * writes textBlock's Foreground directly. It is not kept in a dependency property, and it never
 * touches textShadow.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

using System.Windows.Browser;

namespace Sirius.UI
{
    public partial class TextShadow : UserControl
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(TextShadow),
            new PropertyMetadata(OnPropertyChangedCallback));

        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        /// <summary>
        /// Only the front block is recolored; textShadow keeps whatever foreground it already has.
        /// </summary>
        public System.Windows.Media.Brush TextColor
        {
            get
            {
                return textBlock.Foreground;
            }
            set
            {
                textBlock.Foreground = value;
            }
        }

        private static void OnPropertyChangedCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            TextShadow control = (TextShadow)obj;
            // A null value gives an empty string, which clears both blocks.
            control.SetTextBox(Convert.ToString(args.NewValue));
        }

        /// <summary>
        /// Precondition: text is not null, because Split would throw on null. The change callback
        /// guarantees this.
        /// </summary>
        internal void SetTextBox(string text)
        {
            int i = 0;
            // '|' marks a line break. For example, "A|B" gives Runs "A" and "B" with one LineBreak
            // between them, and "A|" gives "A", a break and an empty Run.
            string[] lines = text.Split(new char[] { '|' });
            // Both blocks are cleared first, so each call replaces the old text instead of
            // appending to it.
            textBlock.Inlines.Clear();
            textShadow.Inlines.Clear();
            foreach (string line in lines)
            {
                Run newRun = new Run();
                Run shadowRun = new Run();
                newRun.Text = line;
                shadowRun.Text = line;
                textBlock.Inlines.Add(newRun);
                textShadow.Inlines.Add(shadowRun);
                // A break is added after every line except the last, so the text never ends with a
                // trailing empty line.
                if (i != lines.Length - 1)
                {
                    textBlock.Inlines.Add(new LineBreak());
                    textShadow.Inlines.Add(new LineBreak());
                }
                i++;
            }
        }
        public TextShadow()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
