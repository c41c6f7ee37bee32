/*
 * A text box that shows a hint by putting the watermark string itself into the inner TextElement
 * whenever there is no input. Gaining focus clears the hint if it is still showing, and losing
 * focus with an empty box puts it back. GetInputText returns an empty string while the hint is
 * showing. On Loaded the control replaces a null WatermarkText or ContentText with an empty
 * string. It then copies settings from the optional BackgroundObject and TextBoxObject onto its
 * own inner elements, and finally shows ContentText, or the watermark if ContentText is empty.
 */
namespace Sirius.UI
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using System.Windows.Ink;
	using System.Windows.Media;
	using System.Windows.Media.Animation;
	using System.Windows.Shapes;

	public partial class WatermarkTextbox : UserControl
	{
		public WatermarkTextbox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// These are plain auto-properties, so changing them after Loaded does not update the
		/// displayed text.
		/// </summary>
		public string WatermarkText { get; set; }
        public string ContentText { get; set; }

        #region Extern Controls

        /// <summary>
        /// Optional sources of appearance settings that are read only once, during Loaded; changing
        /// them later has no effect.
        /// </summary>
        public Rectangle BackgroundObject { get; set; }
        public TextBox TextBoxObject { get; set; }

        #endregion

        #region Inner Controls

        public TextBox TextBoxElement
        {
            get
            {
                return this.TextElement;
            }
        }

        #endregion


		private void txtQuote_GotFocus(object sender, RoutedEventArgs e)
		{
            // The check is a plain text comparison, so typed text that exactly matches the
            // watermark is also cleared on focus.
            if (this.TextElement.Text == this.WatermarkText)
				this.TextElement.Text = "";
		}

		private void txtQuote_LostFocus(object sender, RoutedEventArgs e)
		{
            // With an empty watermark this writes an empty string, so the box just stays blank.
            if (String.IsNullOrEmpty(this.TextElement.Text))
                this.TextElement.Text = this.WatermarkText;
		}

        
        #region Copy Extern Controls

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Init Proprities
            if (String.IsNullOrEmpty(this.WatermarkText))
            {
                this.WatermarkText = "";
            }

            if (String.IsNullOrEmpty(this.ContentText))
            {
                this.ContentText = "";
            }

            // Background Proprieties
            if (this.BackgroundObject != null)
            {
                this.BackgroundElement.Fill = this.BackgroundObject.Fill;
                this.BackgroundElement.RadiusX = this.BackgroundObject.RadiusX;
                this.BackgroundElement.RadiusY = this.BackgroundObject.RadiusY;
                this.BackgroundElement.Stroke = this.BackgroundObject.Stroke;

                if (this.BackgroundObject.StrokeDashArray.Count > 0)
                {
                    foreach (double value in this.BackgroundObject.StrokeDashArray)
                    {
                        // Dash values are appended to whatever BackgroundElement.StrokeDashArray
                        // already holds; the existing values are not replaced.
                        this.BackgroundElement.StrokeDashArray.Add(value);
                    }
                }

                this.BackgroundElement.StrokeDashCap = this.BackgroundObject.StrokeDashCap;
                this.BackgroundElement.StrokeDashOffset = this.BackgroundObject.StrokeDashOffset;
                this.BackgroundElement.StrokeEndLineCap = this.BackgroundObject.StrokeEndLineCap;
                this.BackgroundElement.StrokeLineJoin = this.BackgroundObject.StrokeLineJoin;
                this.BackgroundElement.StrokeMiterLimit = this.BackgroundObject.StrokeMiterLimit;
                this.BackgroundElement.StrokeStartLineCap = this.BackgroundObject.StrokeStartLineCap;
                this.BackgroundElement.StrokeThickness = this.BackgroundObject.StrokeThickness;
                this.BackgroundElement.Margin = this.BackgroundObject.Margin;
            }

            // Content Proprieties
            if (this.TextBoxObject != null)
            {   
                this.TextElement.AcceptsReturn = this.TextBoxObject.AcceptsReturn;
                this.TextElement.VerticalScrollBarVisibility = this.TextBoxObject.VerticalScrollBarVisibility;
                this.TextElement.FontFamily = this.TextBoxObject.FontFamily;
                this.TextElement.FontSize = this.TextBoxObject.FontSize;
                this.TextElement.FontStyle = this.TextBoxObject.FontStyle;
                this.TextElement.Foreground = this.TextBoxObject.Foreground;
                this.TextElement.Margin = this.TextBoxObject.Margin;
                this.TextElement.TextWrapping = this.TextBoxObject.TextWrapping;
            }

            if (!String.IsNullOrEmpty(this.ContentText))
            {
                this.TextElement.Text = this.ContentText;
            }
            else
            {
                this.TextElement.Text = this.WatermarkText;
            }
        }

        #endregion

        #region Methods Get/Set Controls

        public string GetInputText()
        {
            // For example, with WatermarkText "Search" and the box showing "Search", the result is
            // an empty string, whether that text is the hint or something the user typed.
            if (this.TextElement.Text == this.WatermarkText)
            {
                return String.Empty;
            }

            return this.TextElement.Text;
        }

        public void SetInputText(string text)
        {
            // Null or empty text is ignored, so this method cannot clear the box; ContentText is
            // updated as well so it matches the text shown.
            if (!String.IsNullOrEmpty(text))
            {
                this.TextElement.Text = text;
                this.ContentText = text;
            }
        }

        #endregion

        public void SetInvalid()
        {
            // Begins the InvalidEntry resource; the entered text is left unchanged.
            this.InvalidEntry.Begin();
        }

	}
}
