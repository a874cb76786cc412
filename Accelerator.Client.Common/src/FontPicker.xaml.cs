/*
 * Backs a font chooser that exposes a family name and a size as dependency properties. Both bind
 * two-way by default, so a bound source receives the user's choice. ShowSize is a plain flag that
 * defaults to true. FontNames supplies the list of choices: a default marker entry followed by the
 * source names of the installed system font families.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Accelerator.Client.Common;
namespace Accelerator.Client.Common
{
	/// <summary>
	/// Interaction logic for FontPicker.xaml
	/// </summary>
	public partial class FontPicker : UserControl
	{
		/// <summary>
		/// Family defaults to the same marker string that FontNames puts first, so an unset picker
		/// matches that entry.
		/// </summary>
		public static readonly DependencyProperty FamilyProperty = DependencyProperty.Register("Family", typeof(String), typeof(FontPicker), new FrameworkPropertyMetadata("[[[Default]]]", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		/// <summary>
		/// Size defaults to 11.0 when no value is set or bound.
		/// </summary>
		public static readonly DependencyProperty SizeProperty = DependencyProperty.Register("Size", typeof(Double), typeof(FontPicker), new FrameworkPropertyMetadata(11.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		public static readonly DependencyProperty ShowSizeProperty = DependencyProperty.Register("ShowSize", typeof(Boolean), typeof(FontPicker), new FrameworkPropertyMetadata(true));
		public FontPicker()
		{
			this.InitializeComponent();
		}
		public string Family
		{
			get { return (String)GetValue(FamilyProperty); }
			set { this.SetValue(FamilyProperty, value); }
		}
		public double Size
		{
			get { return (Double)GetValue(SizeProperty); }
			set { this.SetValue(SizeProperty, value); }
		}
		public bool ShowSize
		{
			get { return (Boolean)GetValue(ShowSizeProperty); }
			set { this.SetValue(ShowSizeProperty, value); }
		}
		public ObservableCollection<string> FontNames
		{
			get
			{
				// A new collection is built on each read, so every get enumerates the system fonts
				// again and returns a separate instance.
				ObservableCollection<string> fontNames = new ObservableCollection<string>();
				// The marker comes before the real families so that it appears first in the list.
				fontNames.Add("[[[Default]]]");
				foreach (FontFamily ff in System.Windows.Media.Fonts.SystemFontFamilies)
				{
					fontNames.Add(ff.Source);
				}
				return fontNames;
			}
		}
	}
}
