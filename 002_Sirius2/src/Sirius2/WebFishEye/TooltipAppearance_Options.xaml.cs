/*
 * Edits the tooltip settings of a WebFishEye control taken from the sample: the settings for the
 * whole bar and those of its first button. OnLoad copies the control's mode, positions and Tag
 * values into the radio buttons and sliders, OnApply writes the panel's choices back and refreshes
 * the control, and OnReset puts back fixed mode, position 5 and no custom tooltip objects. The Tag
 * strings on the bar and the button record which style was last chosen, because OnLoad never reads
 * the tooltip objects back and instead rebuilds them from the Tag. Each style is built as a new
 * TextBlock and Rectangle every time it is applied.
 */
using System;
using Sirius2.Classes;
using NorroRa.Silverlight.WebAqua;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Browser;


namespace Sirius2.WebFishEye
{
	public partial class TooltipAppearance_Options : UserControl, ISampleOptions
	{
		
		/// <summary>
		/// InitializeComponent creates the XAML-declared radio buttons and sliders that every other
		/// method reads and writes.
		/// </summary>
		public TooltipAppearance_Options()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns true once every setting is written and the control is refreshed; an exception
		/// raised inside the try shows a browser alert and returns false instead.
		/// </summary>
		public bool OnApply(ISample sample)
		{
			
			// The sample's main control must be a WebFishEye with at least one button, and only
			// the first button's tooltip is edited.
			NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye ;
			WebFishEyeButton webFishEyeButton =  webFishEye.Buttons[0] ;

			try
			{

				// Only rdoAuto being checked selects Auto; any other radio state gives Fix.
				if ( rdoAuto.IsChecked.Value )
					webFishEye.TooltipMode = WebFishEyeTooltipMode.Auto ;
				else
					webFishEye.TooltipMode = WebFishEyeTooltipMode.Fix ;

				webFishEye.TooltipPosition = sldGlobalPosition.Value ;

				// The global style radios are tested in order, and if none is checked the bar's
				// Tag and tooltip objects keep their previous values.
				if ( rdoGlobalSirius2.IsChecked.Value )
				{
					// OnLoad matches this exact string to restore the selection, so it must stay
					// identical to the case labels there.
					webFishEye.Tag = "Sirius 2" ;

					// Sirius 2 text is white at alpha 124 of 255, in 13-point Myriad Pro, with
					// 20-unit left and right margins and no vertical margin.
					TextBlock tooltipText = new TextBlock()
						{
							Foreground = new SolidColorBrush( Color.FromArgb( 124 , 255 , 255 , 255 ) ) ,
							FontFamily = new FontFamily( "Myriad Pro" ) ,
							FontSize = 13 ,
							Margin = new Thickness( 20 , 0 , 20 , 0 )
						} ;

					// The gradient runs top to bottom. The stops are listed out of offset order,
					// which is allowed because each carries its own offset, and the first stop has
					// no Offset, so it sits at 0.
					Rectangle tooltipBackground = new Rectangle()
						{
							RadiusX = 3 ,
							RadiusY = 3 ,
							Opacity = 0.8,
							Fill = new LinearGradientBrush()
							{
								EndPoint = new Point( 0.5 , 1 ) ,
								StartPoint = new Point( 0.5 , 0 ) ,
								GradientStops = new GradientStopCollection()
								{
									new GradientStop() { Color = Color.FromArgb( 178,255,255,255 ) } ,
									new GradientStop() { Color = Color.FromArgb( 255 , 86 , 86 , 86 ) , Offset = 1 } ,
									new GradientStop() { Color = Color.FromArgb( 255 , 0 , 0 , 0 ) , Offset = 0.519 } ,
									new GradientStop() { Color = Color.FromArgb( 255 , 178 , 178 , 178 ) , Offset = 0.494 } ,
									new GradientStop() { Color = Color.FromArgb( 153 , 212 , 209 , 209 ) , Offset = 0.119 } 
								}
							} 
						} ;

					// These instances go to the bar alone; the button's copy of the same style is
					// built separately below.
					webFishEye.TooltipBackgroundObject = tooltipBackground ;
					webFishEye.TooltipTextObject = tooltipText ;

				}
				else if ( rdoGlobalSirius1.IsChecked.Value )
				{
					webFishEye.Tag = "Sirius 1" ;

					TextBlock tooltipText = new TextBlock()
					{
						FontFamily = new FontFamily( "Verdana" ) , 
						Foreground = new SolidColorBrush( Color.FromArgb( 255 , 255 , 255 , 255 ) ) , 
						FontSize = 12 , 
						Margin = new Thickness( 8 , 4 , 8 , 4 )
					};

					// Sirius 1 uses a single rounded rectangle with radius 6 and a blue-tinted
					// fill at alpha 80, with no opacity override.
					Rectangle tooltipBackground = new Rectangle(){ RadiusX = 6 , RadiusY = 6 , Fill = new SolidColorBrush( Color.FromArgb( 80 , 100 , 149 , 237 ) ) } ;
					
					webFishEye.TooltipBackgroundObject = tooltipBackground ;
					webFishEye.TooltipTextObject = tooltipText ;

				}
				else if ( rdoGlobalDefault.IsChecked.Value )
				{
					webFishEye.Tag = "Default" ;

					// Clearing both objects removes the custom look instead of assigning an empty
					// one.
					webFishEye.TooltipBackgroundObject = null ;
					webFishEye.TooltipTextObject = null ;
				}

				// The button's position comes from its own slider, so the bar and the button can
				// show tooltips at different positions.
				webFishEyeButton.TooltipPosition = sldIndividualPosition.Value ;

				// The button radios follow the same rule: if none is checked, the button keeps its
				// previous style.
				if ( rdoIndividualSirius2.IsChecked.Value )
				{
					webFishEyeButton.Tag = "Sirius 2";

					TextBlock tooltipText = new TextBlock()
					{
						Foreground = new SolidColorBrush( Color.FromArgb( 124 , 255 , 255 , 255 ) ) ,
						FontFamily = new FontFamily( "Myriad Pro" ) ,
						FontSize = 13 ,
						Margin = new Thickness( 20 , 0 , 20 , 0 )
					};

					Rectangle tooltipBackground = new Rectangle()
						{
							RadiusX = 3 ,
							RadiusY = 3 ,
							Opacity = 0.8,
							Fill = new LinearGradientBrush()
							{
								EndPoint = new Point( 0.5 , 1 ) ,
								StartPoint = new Point( 0.5 , 0 ) ,
								GradientStops = new GradientStopCollection()
								{
									new GradientStop() { Color = Color.FromArgb( 178,255,255,255 ) } ,
									new GradientStop() { Color = Color.FromArgb( 255 , 86 , 86 , 86 ) , Offset = 1 } ,
									new GradientStop() { Color = Color.FromArgb( 255 , 0 , 0 , 0 ) , Offset = 0.519 } ,
									new GradientStop() { Color = Color.FromArgb( 255 , 178 , 178 , 178 ) , Offset = 0.494 } ,
									new GradientStop() { Color = Color.FromArgb( 153 , 212 , 209 , 209 ) , Offset = 0.119 } 
								}
							} 
						};

					webFishEyeButton.TooltipBackgroundObject = tooltipBackground ;
					webFishEyeButton.TooltipTextObject = tooltipText ;
				}
				else if ( rdoIndividualSirius1.IsChecked.Value )
				{
					webFishEyeButton.Tag = "Sirius 1";

					TextBlock tooltipText = new TextBlock()
					{
						FontFamily = new FontFamily( "Verdana" ) , 
						Foreground = new SolidColorBrush( Color.FromArgb( 255 , 255 , 255 , 255 ) ) , 
						FontSize = 12 , 
						Margin = new Thickness( 8 , 4 , 8 , 4 )
					};

					Rectangle tooltipBackground = new Rectangle()
						{ 
							RadiusX = 6 , 
							RadiusY = 6 , 
							Fill = new SolidColorBrush( Color.FromArgb( 80 , 100 , 149 , 237 ) ) 
						} ;

					webFishEyeButton.TooltipBackgroundObject = tooltipBackground ;
					webFishEyeButton.TooltipTextObject = tooltipText ;
				}
				else if ( rdoIndividualDefault.IsChecked.Value )
				{
					webFishEyeButton.Tag = "Default" ;

					webFishEyeButton.TooltipBackgroundObject = null;
					webFishEyeButton.TooltipTextObject = null ;
				}

				// One refresh after both the bar and the button are updated lets the control
				// redraw with all the changes at once.
				webFishEye.RefreshUIElement();

				return true;
			}
			catch ( Exception ex )
			{
				// The alert includes ex.ToString(), so the message type and stack trace reach the
				// user.
				HtmlPage.Window.Alert( "An error occurred while attempting to apply the new settings.\n" + 
										"Please review your input and ensure that the values are valid.\n\n" +
										"Error details:\n" + ex.ToString() );
				return false;
			}
			
		}

		/// <summary>
		/// Besides setting the panel's controls, this method reassigns the tooltip objects on the
		/// control to match each Tag, so loading changes the control as well. No refresh is called
		/// here.
		/// </summary>
		public void OnLoad(ISample sample)
		{
			
			NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye ;
			WebFishEyeButton webFishEyeButton = webFishEye.Buttons[0] ;

			// For a mode other than Auto or Fix, both mode radios are left as they were.
			switch ( webFishEye.TooltipMode )
			{
				case WebFishEyeTooltipMode.Auto :
					rdoAuto.IsChecked = true ;
					break;
				case WebFishEyeTooltipMode.Fix :
					rdoFix.IsChecked = true ;
					break;
				default :
					break;
			}

			sldGlobalPosition.Value = webFishEye.TooltipPosition ;
			sldIndividualPosition.Value = webFishEyeButton.TooltipPosition ;

			// A null Tag means no style has been recorded yet, so the panel selects Sirius 2 and
			// also builds and assigns that style to the bar itself, not just the radio button. A
			// recorded Sirius 2 style is restored the same way.
			if ( webFishEye.Tag == null || webFishEye.Tag as string == "Sirius 2" )
			{
				rdoGlobalSirius2.IsChecked = true ;
				TextBlock tooltipText = new TextBlock()
				{
					Foreground = new SolidColorBrush( Color.FromArgb( 124 , 255 , 255 , 255 ) ) ,
					FontFamily = new FontFamily( "Myriad Pro" ) ,
					FontSize = 13 ,
					Margin = new Thickness( 20 , 0 , 20 , 0 )
				} ;

				Rectangle tooltipBackground = new Rectangle()
				{
					RadiusX = 3 ,
					RadiusY = 3 ,
					Opacity = 0.8,
					Fill = new LinearGradientBrush()
					{
						EndPoint = new Point( 0.5 , 1 ) ,
						StartPoint = new Point( 0.5 , 0 ) ,
						GradientStops = new GradientStopCollection()
					{
						new GradientStop() { Color = Color.FromArgb( 178,255,255,255 ) } ,
						new GradientStop() { Color = Color.FromArgb( 255 , 86 , 86 , 86 ) , Offset = 1 } ,
						new GradientStop() { Color = Color.FromArgb( 255 , 0 , 0 , 0 ) , Offset = 0.519 } ,
						new GradientStop() { Color = Color.FromArgb( 255 , 178 , 178 , 178 ) , Offset = 0.494 } ,
						new GradientStop() { Color = Color.FromArgb( 153 , 212 , 209 , 209 ) , Offset = 0.119 } 
					}
					} 
				} ;

				webFishEye.TooltipBackgroundObject = tooltipBackground ;
				webFishEye.TooltipTextObject = tooltipText ;
			}
			else
			{
				// Null was handled above, so a null TagVal here means the Tag is not a string.
				// That case, or an unknown string, falls to default and leaves both the radios and
				// the objects unchanged.
				string TagVal = webFishEye.Tag as string;
				switch ( TagVal )
				{
					case "Sirius 1" :
						rdoGlobalSirius1.IsChecked = true;
						TextBlock tooltipText = new TextBlock()
						{
							FontFamily = new FontFamily( "Verdana" ) , 
							Foreground = new SolidColorBrush( Color.FromArgb( 255 , 255 , 255 , 255 ) ) , 
							FontSize = 12 , 
							Margin = new Thickness( 8 , 4 , 8 , 4 )
						};

						Rectangle tooltipBackground = new Rectangle(){ RadiusX = 6, RadiusY=6 , Fill = new SolidColorBrush( Color.FromArgb( 80 , 100 , 149 , 237 ) ) } ;

						webFishEye.TooltipBackgroundObject = tooltipBackground ;
						webFishEye.TooltipTextObject = tooltipText ;
						break ;
					case "Default" :
						rdoGlobalDefault.IsChecked = true;
						webFishEye.TooltipBackgroundObject = null ;
						webFishEye.TooltipTextObject = null ;
						break ;
					default :
						break ;
				}
			}

			// A button whose Tag is null, as after OnReset, is given the Sirius 2 style and has it
			// assigned, just like the bar.
			if ( webFishEyeButton.Tag == null || webFishEyeButton.Tag as string == "Sirius 2" )
			{
				rdoIndividualSirius2.IsChecked = true ;
				TextBlock tooltipText = new TextBlock()
				{
					Foreground = new SolidColorBrush( Color.FromArgb( 124 , 255 , 255 , 255 ) ) ,
					FontFamily = new FontFamily( "Myriad Pro" ) ,
					FontSize = 13 ,
					Margin = new Thickness( 20 , 0 , 20 , 0 )
				} ;

				Rectangle tooltipBackground = new Rectangle()
				{
					RadiusX = 3 ,
					RadiusY = 3 ,
					Opacity = 0.8,
					Fill = new LinearGradientBrush()
					{
						EndPoint = new Point( 0.5 , 1 ) ,
						StartPoint = new Point( 0.5 , 0 ) ,
						GradientStops = new GradientStopCollection()
					{
						new GradientStop() { Color = Color.FromArgb( 178,255,255,255 ) } ,
						new GradientStop() { Color = Color.FromArgb( 255 , 86 , 86 , 86 ) , Offset = 1 } ,
						new GradientStop() { Color = Color.FromArgb( 255 , 0 , 0 , 0 ) , Offset = 0.519 } ,
						new GradientStop() { Color = Color.FromArgb( 255 , 178 , 178 , 178 ) , Offset = 0.494 } ,
						new GradientStop() { Color = Color.FromArgb( 153 , 212 , 209 , 209 ) , Offset = 0.119 } 
					}
					} 
				} ;

				webFishEyeButton.TooltipBackgroundObject = tooltipBackground;
				webFishEyeButton.TooltipTextObject = tooltipText ;
			}
			else
			{
				// The unknown-Tag rule of the bar applies here too: a non-string or unrecognised
				// Tag leaves the button's radios and objects alone.
				string TagVal = webFishEyeButton.Tag as string;
				switch ( TagVal )
				{
					case "Sirius 1" :
						rdoIndividualSirius1.IsChecked = true ;
						TextBlock tooltipText = new TextBlock()
						{
							FontFamily = new FontFamily( "Verdana" ) , 
							Foreground = new SolidColorBrush( Color.FromArgb( 255 , 255 , 255 , 255 ) ) , 
							FontSize = 12 , 
							Margin = new Thickness( 8 , 4 , 8 , 4 )
						};

						Rectangle tooltipBackground = new Rectangle(){ RadiusX = 6 , RadiusY = 6 , Fill = new SolidColorBrush( Color.FromArgb( 80 , 100 , 149 , 237 ) ) } ;

						webFishEyeButton.TooltipBackgroundObject = tooltipBackground ;
						webFishEyeButton.TooltipTextObject = tooltipText ;
						break ;
					case "Default" :
						rdoIndividualDefault.IsChecked = true;
						webFishEyeButton.TooltipBackgroundObject = null ;
						webFishEyeButton.TooltipTextObject = null ;
						break ;
					default :
						break ;
				}
			}

		}

		/// <summary>
		/// Clears both Tags, so the next OnLoad treats the bar and the button as unstyled and
		/// applies Sirius 2. The button's TooltipPosition and the panel's own controls are not
		/// reset here.
		/// </summary>
		public void OnReset(ISample sample)
		{
			
			NorroRa.Silverlight.WebAqua.WebFishEye webFishEye = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye ;
			WebFishEyeButton webFishEyeButton = webFishEye.Buttons[0] ;

			// Fix is restored while Auto is not, so after a reset OnLoad checks rdoFix.
			webFishEye.TooltipMode = WebFishEyeTooltipMode.Fix ;
			webFishEye.TooltipPosition = 5;
			webFishEye.TooltipBackgroundObject = null ;
			webFishEye.TooltipTextObject = null ;
			webFishEye.Tag = null ;
			webFishEyeButton.TooltipBackgroundObject = null ;
			webFishEyeButton.TooltipTextObject = null ;
			webFishEyeButton.Tag = null ;

			// A refresh is needed because the cleared objects and new mode would otherwise not be
			// redrawn, the same as at the end of OnApply.
			webFishEye.RefreshUIElement();
			
		}


	}
}
