/*
 * Edits one search clause in WPF, working on the SearchPart held in its DataContext. The
 * constructor loads every FieldsToSearch value into the field combo, but only the All and Any
 * operators into the combiner combo. The two change handlers enable the combiner combo only when
 * the part has more than one term and the chosen field is not doc_condensed_no_handwriting.
 * Choosing that field also forces the combiner to All.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using Accelerator.Client.Common.Controls;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.SearchModule.UserControls {
	/// <summary>
	/// Interaction logic for DiscoTextClauseControl.xaml
	/// </summary>
	public partial class DiscoTextClauseControl : AccUserControl {
		/// <summary>
		/// Null when the DataContext is unset or is not a SearchPart.
		/// </summary>
		private SearchPart myPart {
			get { return base.DataContext as SearchPart; }
		}

		public DiscoTextClauseControl() {
			try {
				this.InitializeComponent();
				this.SearchFieldValueCombo.ItemsSource = ResourceEnumConverter.GetValues<FieldsToSearch>();
				this.TermCombinationValueCombo.ItemsSource = GetCombinerTerms();
			} catch ( Exception ) {
				throw;
			}
		}

		/// <summary>
		/// Use this function to subset out any combiner terms that we want to display
		/// in the component box. At base, we only want ANDs and ORs.
		/// </summary>
		private NameIDEntity<SearchTermMemberCombineOperator>[] GetCombinerTerms() {
			List<NameIDEntity<SearchTermMemberCombineOperator>> list = new List<NameIDEntity<SearchTermMemberCombineOperator>>();
			// The | on two bools evaluates both sides but gives the same result as ||, so only All
			// and Any are kept.
			foreach ( NameIDEntity<SearchTermMemberCombineOperator> item in ResourceEnumConverter.GetValues<SearchTermMemberCombineOperator>() )
				if ( item.ID == SearchTermMemberCombineOperator.All | item.ID == SearchTermMemberCombineOperator.Any )
					list.Add( item );
			return list.ToArray();
		}

		private void SearchFieldValueCombo_SelectionChanged( object sender, SelectionChangedEventArgs e ) {
			if ( null != this.SearchFieldValueCombo.SelectedValue ) {
				FieldsToSearch field = ( FieldsToSearch )this.SearchFieldValueCombo.SelectedValue;
				// This field takes only the All combiner, so the value is fixed and the combo is
				// locked.
				if ( field == FieldsToSearch.doc_condensed_no_handwriting ) {
					this.TermCombinationValueCombo.SelectedValue = SearchTermMemberCombineOperator.All;
					this.TermCombinationValueCombo.IsEnabled = false;
				} else
					this.TermCombinationValueCombo.IsEnabled = ( ( SearchPart )base.DataContext ).Terms.Count > 1 ? true : false;
			} else
				this.TermCombinationValueCombo.IsEnabled = ( ( SearchPart )base.DataContext ).Terms.Count > 1 ? true : false;
		}

		private void TextBox_TextChanged( object sender, TextChangedEventArgs e ) {
			FieldsToSearch? field = this.SearchFieldValueCombo.SelectedValue as FieldsToSearch?;
			// Runs on every text edit, since terms may be added or removed; a null field selection
			// compares unequal to doc_condensed_no_handwriting and so does not block enabling.
			this.TermCombinationValueCombo.IsEnabled = ( this.myPart.Terms.Count > 1 && field != FieldsToSearch.doc_condensed_no_handwriting )
				? true : false;
		}



		}
	}
