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
		
		public TooltipAppearance_Options()
		{
			InitializeComponent();
		}

		public bool OnApply(ISample sample)
		{
			
			// Callers must pass a sample whose main control is a WebFishEye with at least one
			// button. These two lines sit outside the try, so failures here are not caught below.
			NorroRa.Silverlight.WebAqua.WebFishEye Ctrl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye ;
			WebFishEyeButton Btn =  Ctrl.Buttons[0] ;

			try
			{

				// IsChecked is a nullable bool and Value throws if it is null; the catch turns
				// that into an alert. When Auto is unchecked, the mode is always Fix.
				if ( rdoAuto.IsChecked.Value )
					Ctrl.TooltipMode = WebFishEyeTooltipMode.Auto ;
				else
					Ctrl.TooltipMode = WebFishEyeTooltipMode.Fix ;

				Ctrl.TooltipPosition = sldGlobalPosition.Value ;

				if ( rdoGlobalSirius2.IsChecked.Value )
				{
					// Tag records which style was applied because the style objects are rebuilt
					// each time; OnLoad reads this string back to pick the radio button, so it
					// must match the case labels there exactly.
					Ctrl.Tag = "Sirius 2" ;

					// Each branch builds new TextBlock and Rectangle instances, because a
					// Silverlight element can have only one parent and cannot be shared between
					// the bar and its button.
					TextBlock T = new TextBlock()
						{
							Foreground = new SolidColorBrush( Color.FromArgb( 124 , 255 , 255 , 255 ) ) ,
							FontFamily = new FontFamily( "Myriad Pro" ) ,
							FontSize = 13 ,
							Margin = new Thickness( 20 , 0 , 20 , 0 )
						} ;

					Rectangle R = new Rectangle()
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

					Ctrl.TooltipBackgroundObject = R ;
					Ctrl.TooltipTextObject = T ;

				}
				else if ( rdoGlobalSirius1.IsChecked.Value )
				{
					Ctrl.Tag = "Sirius 1" ;

					TextBlock T = new TextBlock()
					{
						FontFamily = new FontFamily( "Verdana" ) , 
						Foreground = new SolidColorBrush( Color.FromArgb( 255 , 255 , 255 , 255 ) ) , 
						FontSize = 12 , 
						Margin = new Thickness( 8 , 4 , 8 , 4 )
					};

					// Alpha 80 of 255 gives a fill about 31% opaque.
					Rectangle R = new Rectangle(){ RadiusX = 6 , RadiusY = 6 , Fill = new SolidColorBrush( Color.FromArgb( 80 , 100 , 149 , 237 ) ) } ;
					
					Ctrl.TooltipBackgroundObject = R ;
					Ctrl.TooltipTextObject = T ;

				}
				else if ( rdoGlobalDefault.IsChecked.Value )
				{
					Ctrl.Tag = "Default" ;

					Ctrl.TooltipBackgroundObject = null ;
					Ctrl.TooltipTextObject = null ;
				}

				Btn.TooltipPosition = sldIndividualPosition.Value ;

				if ( rdoIndividualSirius2.IsChecked.Value )
				{
					Btn.Tag = "Sirius 2";

					TextBlock T = new TextBlock()
					{
						Foreground = new SolidColorBrush( Color.FromArgb( 124 , 255 , 255 , 255 ) ) ,
						FontFamily = new FontFamily( "Myriad Pro" ) ,
						FontSize = 13 ,
						Margin = new Thickness( 20 , 0 , 20 , 0 )
					};

					Rectangle R = new Rectangle()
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

					Btn.TooltipBackgroundObject = R ;
					Btn.TooltipTextObject = T ;
				}
				else if ( rdoIndividualSirius1.IsChecked.Value )
				{
					Btn.Tag = "Sirius 1";

					TextBlock T = new TextBlock()
					{
						FontFamily = new FontFamily( "Verdana" ) , 
						Foreground = new SolidColorBrush( Color.FromArgb( 255 , 255 , 255 , 255 ) ) , 
						FontSize = 12 , 
						Margin = new Thickness( 8 , 4 , 8 , 4 )
					};

					Rectangle R = new Rectangle()
						{ 
							RadiusX = 6 , 
							RadiusY = 6 , 
							Fill = new SolidColorBrush( Color.FromArgb( 80 , 100 , 149 , 237 ) ) 
						} ;

					Btn.TooltipBackgroundObject = R ;
					Btn.TooltipTextObject = T ;
				}
				else if ( rdoIndividualDefault.IsChecked.Value )
				{
					Btn.Tag = "Default" ;

					Btn.TooltipBackgroundObject = null;
					Btn.TooltipTextObject = null ;
				}

				// One refresh runs after both the bar and the button have changed, so the new
				// settings appear together.
				Ctrl.RefreshUIElement();

				return true;
			}
			catch ( Exception ex )
			{
				HtmlPage.Window.Alert( "An error occurred while attempting to apply the new settings.\n" + 
										"Please review your input and ensure that the values are valid.\n\n" +
										"Error details:\n" + ex.ToString() );
				// False reports to the caller that the settings were not applied.
				return false;
			}
			
		}

		public void OnLoad(ISample sample)
		{
			
			NorroRa.Silverlight.WebAqua.WebFishEye Ctrl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye ;
			WebFishEyeButton Btn = Ctrl.Buttons[0] ;

			switch ( Ctrl.TooltipMode )
			{
				case WebFishEyeTooltipMode.Auto :
					rdoAuto.IsChecked = true ;
					break;
				case WebFishEyeTooltipMode.Fix :
					rdoFix.IsChecked = true ;
					break;
				// Any other mode leaves both mode radio buttons as they were.
				default :
					break;
			}

			sldGlobalPosition.Value = Ctrl.TooltipPosition ;
			sldIndividualPosition.Value = Btn.TooltipPosition ;

			// A null Tag means no style has been recorded yet, so the panel selects Sirius 2 and
			// also builds and assigns that style to the bar itself, not just the radio button. A
			// recorded Sirius 2 style is restored the same way.
			if ( Ctrl.Tag == null || Ctrl.Tag as string == "Sirius 2" )
			{
				rdoGlobalSirius2.IsChecked = true ;
				TextBlock T1 = new TextBlock()
				{
					Foreground = new SolidColorBrush( Color.FromArgb( 124 , 255 , 255 , 255 ) ) ,
					FontFamily = new FontFamily( "Myriad Pro" ) ,
					FontSize = 13 ,
					Margin = new Thickness( 20 , 0 , 20 , 0 )
				} ;

				Rectangle R1 = new Rectangle()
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

				Ctrl.TooltipBackgroundObject = R1 ;
				Ctrl.TooltipTextObject = T1 ;
			}
			else
			{
				string TagVal = Ctrl.Tag as string;
				switch ( TagVal )
				{
					case "Sirius 1" :
						rdoGlobalSirius1.IsChecked = true;
						TextBlock T = new TextBlock()
						{
							FontFamily = new FontFamily( "Verdana" ) , 
							Foreground = new SolidColorBrush( Color.FromArgb( 255 , 255 , 255 , 255 ) ) , 
							FontSize = 12 , 
							Margin = new Thickness( 8 , 4 , 8 , 4 )
						};

						Rectangle R = new Rectangle(){ RadiusX = 6, RadiusY=6 , Fill = new SolidColorBrush( Color.FromArgb( 80 , 100 , 149 , 237 ) ) } ;

						Ctrl.TooltipBackgroundObject = R ;
						Ctrl.TooltipTextObject = T ;
						break ;
					case "Default" :
						rdoGlobalDefault.IsChecked = true;
						Ctrl.TooltipBackgroundObject = null ;
						Ctrl.TooltipTextObject = null ;
						break ;
					default :
						break ;
				}
			}

			if ( Btn.Tag == null || Btn.Tag as string == "Sirius 2" )
			{
				rdoIndividualSirius2.IsChecked = true ;
				TextBlock T1 = new TextBlock()
				{
					Foreground = new SolidColorBrush( Color.FromArgb( 124 , 255 , 255 , 255 ) ) ,
					FontFamily = new FontFamily( "Myriad Pro" ) ,
					FontSize = 13 ,
					Margin = new Thickness( 20 , 0 , 20 , 0 )
				} ;

				Rectangle R1 = new Rectangle()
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

				Btn.TooltipBackgroundObject = R1;
				Btn.TooltipTextObject = T1 ;
			}
			else
			{
				string TagVal = Btn.Tag as string;
				switch ( TagVal )
				{
					case "Sirius 1" :
						rdoIndividualSirius1.IsChecked = true ;
						TextBlock T = new TextBlock()
						{
							FontFamily = new FontFamily( "Verdana" ) , 
							Foreground = new SolidColorBrush( Color.FromArgb( 255 , 255 , 255 , 255 ) ) , 
							FontSize = 12 , 
							Margin = new Thickness( 8 , 4 , 8 , 4 )
						};

						Rectangle R = new Rectangle(){ RadiusX = 6 , RadiusY = 6 , Fill = new SolidColorBrush( Color.FromArgb( 80 , 100 , 149 , 237 ) ) } ;

						Btn.TooltipBackgroundObject = R ;
						Btn.TooltipTextObject = T ;
						break ;
					case "Default" :
						rdoIndividualDefault.IsChecked = true;
						Btn.TooltipBackgroundObject = null ;
						Btn.TooltipTextObject = null ;
						break ;
					default :
						break ;
				}
			}

		}

		public void OnReset(ISample sample)
		{
			
			NorroRa.Silverlight.WebAqua.WebFishEye Ctrl = sample.GetMainControlObject() as NorroRa.Silverlight.WebAqua.WebFishEye ;
			WebFishEyeButton Btn = Ctrl.Buttons[0] ;

			Ctrl.TooltipMode = WebFishEyeTooltipMode.Fix ;
			Ctrl.TooltipPosition = 5;
			Ctrl.TooltipBackgroundObject = null ;
			Ctrl.TooltipTextObject = null ;
			// Clearing both Tags means the next OnLoad treats the bar and the button as unstyled
			// and assigns them the Sirius 2 look.
			Ctrl.Tag = null ;
			Btn.TooltipBackgroundObject = null ;
			Btn.TooltipTextObject = null ;
			Btn.Tag = null ;

			Ctrl.RefreshUIElement();
			
		}


	}
}
