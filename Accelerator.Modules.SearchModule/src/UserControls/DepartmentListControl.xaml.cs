using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Modules.SearchModule.UserControls {
	/// <summary>
	/// Interaction logic for DepartmentListControl.xaml
	/// </summary>
	public partial class DepartmentListControl : AccUserControl {
		private CaseCollection myDepartments;
		
		/// <summary>
		/// Default parameterised constructor.
		/// </summary>
		/// <param name="departments">The departments to bind to the control.</param>
		public DepartmentListControl(CaseCollection departments) {
			this.InitializeComponent();

			// The collection is kept in a field and also set as the data context, so bindings in
			// the XAML resolve against the departments passed in.
			this.myDepartments = departments;
			base.DataContext = departments;
		}

		/// <summary>
		/// Identifies the CaseID property
		/// </summary>
		public static readonly DependencyProperty CaseIDProperty =
			DependencyProperty.Register("CaseID", typeof(int), typeof(DepartmentListControl), new PropertyMetadata(0));

		/// <summary>
		/// This wraps CaseIDProperty. It reads 0 until set, and bindings write through the
		/// dependency property, not this setter.
		/// </summary>
		public int CaseID {
			get { return (int)GetValue(CaseIDProperty); }
			set { SetValue(CaseIDProperty, value); }
		}




		}
	}
