using System;
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.SearchAttributes
{
	/// <summary>
	/// Interaction logic for SearchAttributesDetailsView.xaml
	/// </summary>
	public partial class SearchAttributesDetailsView : AccView
	{
		#region Public Members

		public SearchAttributesDetailsView()
		{
			InitializeComponent();
			Loaded += SearchAttributesDetailsView_Loaded;
		}

		#endregion Public Members

		#region Event Handlers (for controls)

		private void SearchAttributesDetailsView_Loaded(object sender, RoutedEventArgs e)
		{
			// Subscribes only once the view is loaded, because the data context must already hold
			// the view data model.
			VDM.SearchAttributes.CurrentChanged += SearchAttributes_CurrentChanged;
			SelectOperatorsFromDS();
			SetDefaultValueHelp();
		}

		private void SearchAttributes_CurrentChanged(object sender, EventArgs e)
		{
			SelectOperatorsFromDS();
			SetDefaultValueHelp();
		}

		/// <summary>
		/// Typed access to the view's data model.
		/// </summary>
		private SearchAttributesViewDataModel VDM
		{
			get { return (SearchAttributesViewDataModel)DataContext; }
		}

		private void OperatorsListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Selection changes made by SelectOperatorsFromDS are ignored so that loading the
			// checkmarks does not rewrite the DataSet.
			if (m_bProgramaticallyChangingOperatorSelection) return;
			WriteSelectedOperatorsToDS();
		}

		private void DataType_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			SetDefaultValueHelp();
		}

		#endregion Event Handlers (for controls)

		#region Private Functions

		/// <summary>
		/// Set the checkmarks to match what's in the DS.
		/// </summary>
		private void SelectOperatorsFromDS()
		{
			try
			{
				// The flag is set before the selection is cleared, and the finally block resets it
				// even if a lookup throws.
				m_bProgramaticallyChangingOperatorSelection = true;
				var row = VDM.SelectedAttribute;
				// With no selected attribute the current checkmarks are left as they are.
				if (row != null)
				{
					OperatorsListBox.SelectedItems.Clear();
					foreach (var operatorsRow in row.GetOperatorsRows())
					{
						foreach (var operatorRow in operatorsRow.GetOperatorRows())
						{
							foreach (ListBoxItem item in OperatorsListBox.Items)
							{
								// Items match on their Tag converted to int, so every item's Tag
								// must hold a number.
								if (Convert.ToInt32(item.Tag) == operatorRow.Value) item.IsSelected = true;
							}
						}
					}
				}
			}
			finally
			{
				m_bProgramaticallyChangingOperatorSelection = false;
			}
		}

		/// <summary>
		/// Set the contents of the Operators table in the DS to match
		/// what is selected in the OperatorsListBox (usually as the user is making selections).
		/// </summary>
		private void WriteSelectedOperatorsToDS()
		{
			// Assumes an attribute is selected; a null row throws on the next line.
			var row = VDM.SelectedAttribute;

			// delete any existing operators
			foreach (var operatorsRow in row.GetOperatorsRows())
			{
				foreach (var operatorRow in operatorsRow.GetOperatorRows())
				{
					// Child Operator rows are deleted before their parent Operators row.
					operatorRow.Delete();
				}
				operatorsRow.Delete();
			}

			// add all selected ones
			{
				// Always adds one new Operators row, even when nothing is selected, so an empty
				// selection leaves an empty group.
				var newOperatorsRow = VDM.SearchAttributesDS.Operators.AddOperatorsRow(row);
				foreach (ListBoxItem item in OperatorsListBox.SelectedItems)
				{
					// The item's Content is stored as the name and its Tag as the numeric value;
					// Content must be a string.
					VDM.SearchAttributesDS.Operator.AddOperatorRow((string)item.Content, Convert.ToInt32(item.Tag), newOperatorsRow, false);
				}
			}
		}

		private void AdvancedOperatorsButton_Click(object sender, RoutedEventArgs e)
		{
			VDM.AllowAdvancedOperators = !VDM.AllowAdvancedOperators;
		}

		private void OperatorsLabel_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			// can't get PreviewMouseLeftButtonUp to work since no MouseLeftButtonUp
			// on the label. Need to use the MouseDown
			if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control)
			{
				VDM.AllowAdvancedOperators = !VDM.AllowAdvancedOperators;			}
		}

		private void SetDefaultValueHelp()
		{
			// Cleared first so that types other than Date and Number show no hint.
			DefaultValueHelp.Text = "";
			var row = VDM.SelectedAttribute;
			if (row != null)
			{
				if (row.DataType == (int)SearchCustomAttributeDataType.Date)
				{
					// The Date hint is filled with yesterday's and today's short dates in the
					// current culture.
					DefaultValueHelp.Text = string.Format(MyRes.Get("SA_DefaultValueHelp_Date"), DateTime.Today.AddDays(-1).ToShortDateString(), DateTime.Today.ToShortDateString());
				}
				else if (row.DataType == (int)SearchCustomAttributeDataType.Number)
				{
					DefaultValueHelp.Text = MyRes.Get("SA_DefaultValueHelp_Number");
				}
			}
		}

		#endregion Private Functions

		#region Fields

		private bool m_bProgramaticallyChangingOperatorSelection;

		#endregion Fields
	}

	/// <summary>
	/// Determines visibility of the operator list and the button to show advanced operators.
	/// </summary>
	public class OperatorVisibilityConverter : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Assumes the bound value is a SearchCustomAttributeDataType; Date and Html attributes
			// get no operator list.
			var dt = (SearchCustomAttributeDataType)value;
			if (dt == SearchCustomAttributeDataType.Date || dt == SearchCustomAttributeDataType.Html)
			{
				return Visibility.Collapsed;
			}
			else
			{
				return Visibility.Visible;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	public class QuotedFieldConverter : System.Windows.Data.IMultiValueConverter
	{
		private SearchAttributesViewDataModel m_vm;
		private object m_typedRow;
		private string m_typed, m_typedStored;
		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (values == null || values.Length != 2 || !(values[0] is SearchAttributesViewDataModel) || !(values[1] is string)) return null;
			// The model is kept for ConvertBack, so ConvertBack depends on Convert having run
			// first.
			m_vm = (SearchAttributesViewDataModel)values[0];
			var row = m_vm.SelectedAttribute;
			if (row == null) return null;
			var rawVal = (string)values[1];
			// The box updates the row at each key, so the text stays as typed while the row holds
			// what it stored; shown in display form it would lose spaces and partial dates.
			if (row == m_typedRow && rawVal == m_typedStored) return m_typed;
			var localiazedValAsUserSees = CustomAttributeValidator.DisplayQuotes(CustomAttributeValidator.ToLocal(row.DataType, rawVal));
			return localiazedValAsUserSees;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			// this must produce an array of objects, where element 0
			// is the updated 'source object' aka 'ViewModelData' so that it is picked up
			// by the change-detection mechanism. It doesn't actually update the object.
			var outvals = new object[2];
			outvals[0] = null; // just so it triggers the source update.
			var attribValue = (string)value;
			// An empty entry becomes a pair of quotes, so it passes the empty-in-quotes test.
			if (string.IsNullOrEmpty(attribValue)) attribValue = "\"\"";
			// validate the value here
			if (CustomAttributeValidator.IsEmptyInQuotes(attribValue) || CustomAttributeValidator.ValidateAttributeValue(m_vm.SelectedAttribute.DataType, ref attribValue))
			{
				outvals[1] = attribValue;
			}
			else
			{
				// A value that fails validation is passed on as this marker text instead of
				// throwing.
				outvals[1] = "[[INVALID]]";
			}
			m_typed = (string)value;
			m_typedRow = m_vm.SelectedAttribute;
			m_typedStored = (string)outvals[1];
			return outvals;
		}
	}
}
