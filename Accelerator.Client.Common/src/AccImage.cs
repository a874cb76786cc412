using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// This is an image which loads its source from the skin's resource bundle path.
    /// </summary>
    public class AccImage : Image
    {
        #region Fields
        
        // The name of the image resource (without path).
        public static readonly DependencyProperty AccSourceProperty =
            DependencyProperty.Register("AccSource", typeof(string), typeof(AccImage),
                                        new FrameworkPropertyMetadata(new PropertyChangedCallback(AccSource_Changed)));

        // When the control is disabled it will still display an image, but just fade it
        public static readonly DependencyProperty IndicateDisabledThroughOpacityProperty =
            DependencyProperty.Register("IndicateDisabledThroughOpacity", typeof (bool), typeof (AccImage),
                                        new FrameworkPropertyMetadata(true));
        #endregion

        #region Constructors
        static AccImage()
        {
            // Ensure resource images are used as-is (we don't really want to stretch them, or rescale them).
            Image.StretchProperty.OverrideMetadata(typeof(AccImage), new FrameworkPropertyMetadata(Stretch.None));
        }


        public AccImage()
        {
            IsEnabledChanged += AccImage_IsEnabledChanged;
        }
        #endregion

        #region Dependency Property Getters/Setters
        public string AccSource
        {
            get { return (string)GetValue(AccSourceProperty); }
            set { SetValue(AccSourceProperty, value); }
        }

        public bool IndicateDisabledThroughOpacity
        {
            get { return (bool)GetValue(IndicateDisabledThroughOpacityProperty); }
            set { SetValue(IndicateDisabledThroughOpacityProperty, value); }
        }
        #endregion

        #region Private Methods
        void AccImage_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Half opacity while disabled; with the flag off, a disabled image looks the same as
            // an enabled one. Changing the flag alone does not update the opacity.
            Opacity = (IsEnabled || !IndicateDisabledThroughOpacity) ? 1.0 : 0.5;
        }


        private static void AccSource_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Called when the source name changes, loads the image resource from the skin's path.
            AccImage img = (AccImage)d;
            try
            {
                if (!string.IsNullOrEmpty(img.AccSource))
                {
                    // The name is appended as a path under one fixed theme folder in the skins
                    // assembly; it may include subfolders.
                    Uri uri = new Uri("pack://application:,,,/Accelerator.Client.Skins;component/Themes/Midlander/Resources/" + img.AccSource, UriKind.Absolute);
                    img.Source = new BitmapImage(uri);
                }
                else
                {
                    img.Source = null;
                }
            }
            catch
            {
                ATrace.WriteLine(ATraceLevel.Error, "Couldn't load image {0}", img.AccSource);
            }
        }
        #endregion
    }
}
