using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Controls;
using Accelerator.Modules.SearchModule.Views;

namespace Accelerator.Modules.SearchModule.UserControls {
	/// <summary>
	/// Interaction logic for HotwordPickerControl.xaml
	/// </summary>
	public partial class HotwordPickerControl : AccUserControl {
		private SearchCreateViewDataModel myViewData;
		private List<string> resultTerms;
		private List<string> freeText;

		/// <summary>
		/// partTerms is kept by reference. OK rewrites this same list, so the caller sees the
		/// result without any return value.
		/// </summary>
		public HotwordPickerControl( SearchCreateViewDataModel viewDataModel, List<string> partTerms ) {
			this.myViewData = viewDataModel;
			this.resultTerms = partTerms;
			try {
				InitializeComponent();
				this.hotwordSourceCombo.ItemsSource = this.GetHotwordSourceData( viewDataModel.IsAppSearchView );
				// The flags on the shared view-data entities are cleared and re-marked from the
				// part's terms. Terms carrying neither tag are kept aside as free text so they
				// survive OK.
				this.freeText = this.PreselectHotwordsForDialog( partTerms );
			} catch ( Exception ex ) {
				ATrace.WriteLine( ATraceLevel.Error, ex );
				throw;
			}
		}

		/// <summary>
		/// This function presents the different hotword sources to the user in the combobox.
		/// </summary>
		/// <param name="isApplicationSearch">Boolean indicating if the search is a normal, or an application search</param>
		/// <returns>The hotword sources that need to be populated, in the combobox</returns>
		private List<NameIDEntity<int>> GetHotwordSourceData ( bool isApplicationSearch ) {
			List<NameIDEntity<int>> data = new List<NameIDEntity<int>>();
			NameIDEntity<int> item = new NameIDEntity<int>();
			
			// There are no department hotwords, or department hotword sets for application search
			// only global hotwords, or global hotword sets
			if ( !isApplicationSearch ) {
				// These IDs must match the cases in hotwordSourceCombo_SelectionChanged. An
				// application search offers only 2 and 3, so the department lists are never shown
				// there.
				item.ID = 0; item.Name = MyRes.Get( "DepartmentHotwords" ); data.Add( item );
				item = new NameIDEntity<int>(); item.ID = 1; item.Name = MyRes.Get( "DepartmentHotwordSets" ); data.Add( item );
			}
			item = new NameIDEntity<int>(); item.ID = 2; item.Name = MyRes.Get( "GlobalHotwords" ); data.Add( item );
			item = new NameIDEntity<int>(); item.ID = 3; item.Name = MyRes.Get( "GlobalHotwordSets" ); data.Add( item );
			return data;
		}

		/// <summary>
		/// This event handler refreshes the hotword selection view, based on the
		/// users hotword source selection.
		/// </summary>
		/// <param name="sender">The involved control.</param>
		/// <param name="e">See .Net regular documentation for SelecitonChanged event.</param>
		private void hotwordSourceCombo_SelectionChanged( object sender, SelectionChangedEventArgs e ) {
			// The cast relies on SelectedValuePath being ID. Any value other than 0 to 3 leaves
			// the list as it was.
			switch ( ( int )this.hotwordSourceCombo.SelectedValue ) {
				case 0:
					this.pickerList.ItemsSource = this.myViewData.HotwordsInCase;
					break;
				case 1:
					this.pickerList.ItemsSource = this.myViewData.HotwordSetsInCase;
					break;
				case 2:
					this.pickerList.ItemsSource = this.myViewData.HotwordsGlobal;
					break;
				case 3:
					this.pickerList.ItemsSource = this.myViewData.HotwordSetsGlobal;
					break;
			}
		}

		/// <summary>
		/// This function is the click event handler for the okButton
		/// and handles the synchronisation of items selected in the dialog,
		/// with the items contained in the part's term list.
		/// </summary>
		/// <param name="sender">The involved control, in this case the okButton.</param>
		/// <param name="e">See .Net regular documentation for the Click event.</param>
		private void okButton_Click( object sender, RoutedEventArgs e ) {
			// The part's terms are replaced, not merged. The order is case hotwords, global
			// hotwords, case sets, global sets, then free text.
			this.resultTerms.Clear();
			this.resultTerms.AddRange( this.GetHotwordDialogSelection() );
		}

		/// <summary>
		/// This function is the click event handler for the cancelButton
		/// and <b>cancels</b> any operations performed in the dialog.
		/// </summary>
		/// <param name="sender">The involved control, in this case the cancelButton.</param>
		/// <param name="e">See .Net regular documentation for the Click event.</param>
		private void cancelButton_Click( object sender, RoutedEventArgs e ) {

		}

		/// <summary>
		/// This helper function actually performs the synchronisation between the hotwords selected, in 
		/// the dialog and those contained, in the corresponding part object.
		/// </summary>
		/// <remarks>The function assumes that hotword/hotword set prefixes are removed from the supplied strings</remarks>
		private List<string> GetHotwordDialogSelection() {
			// IsSelected is read from all four collections, whatever source is currently shown, so
			// picks made under different sources combine into one result.
			List<string> hotwords = new List<string>();
			foreach ( HotwordEntity item in this.myViewData.HotwordsInCase )
				if ( item.IsSelected )
					hotwords.Add( item.ToString() );

			foreach ( HotwordEntity item in this.myViewData.HotwordsGlobal )
				if ( item.IsSelected )
					hotwords.Add( item.ToString() );

			foreach ( HotwordCategoryEntity item in this.myViewData.HotwordSetsInCase )
				if ( item.IsSelected )
					hotwords.Add( item.ToString() );

			foreach ( HotwordCategoryEntity item in this.myViewData.HotwordSetsGlobal )
				if ( item.IsSelected )
					hotwords.Add( item.ToString() );

			// Free text goes last, unchanged from when the dialog opened.
			hotwords.AddRange( this.freeText );
			return hotwords;
		}

		/// <summary>
		/// This function marks predefined terms in the search term list as selected 
		/// when the dialog is presented. This is used for example when creating a 
		/// new search.
		/// </summary>
		/// <param name="terms">The terms to preselect.</param>
		/// <returns>Any free text terms in the supplied list.</returns>
		private List<string> PreselectHotwordsForDialog( List<string> terms ) {
			// Null or empty terms are dropped. HotwordTag is tested before HotwordSetTag, so a
			// term starting with both counts as a hotword.
			List<string> freeText = new List<string>();
			this.ClearAllHotwordSelections();
			foreach ( string term in terms )
				if ( !string.IsNullOrEmpty( term ) )
					if ( term.StartsWith( this.myViewData.Tags.HotwordTag ) ) {
						// Only the tag prefix is removed. Matching against Name is exact and
						// case-sensitive. A name in both case and global lists selects both, and a
						// tagged term matching nothing is dropped rather than kept as free text.
						string hotwordName = term.Remove( 0, this.myViewData.Tags.HotwordTag.Length );
						foreach ( HotwordEntity item in this.myViewData.HotwordsInCase )
							if ( hotwordName.Equals( item.Name ) ) item.IsSelected = true;
						foreach ( HotwordEntity item in this.myViewData.HotwordsGlobal )
							if ( hotwordName.Equals( item.Name ) ) item.IsSelected = true;
					} else if ( term.StartsWith( this.myViewData.Tags.HotwordSetTag ) ) {
						string hotwordSetName = term.Remove( 0, this.myViewData.Tags.HotwordSetTag.Length );
						foreach ( HotwordCategoryEntity item in this.myViewData.HotwordSetsInCase )
							if ( hotwordSetName.Equals( item.Name ) ) item.IsSelected = true;
						foreach ( HotwordCategoryEntity item in this.myViewData.HotwordSetsGlobal )
							if ( hotwordSetName.Equals( item.Name ) ) item.IsSelected = true;
					} else
						freeText.Add( term );
			return freeText;
		}

		/// <summary>
		/// Every time the hotword selection dialog is presented, it represents all
		/// hotwords and hotword sets in the index. So this function clears any
		/// pertinent flags before presentation.
		/// </summary>
		private void ClearAllHotwordSelections() {
			// The entities live in the view data and outlive each dialog, so stale flags from an
			// earlier opening would otherwise leak into this selection.
			foreach ( HotwordCategoryEntity item in this.myViewData.HotwordSetsGlobal ) 
				item.IsSelected = false;
			foreach ( HotwordCategoryEntity item in this.myViewData.HotwordSetsInCase ) 
				item.IsSelected = false;
			foreach ( HotwordEntity item in this.myViewData.HotwordsGlobal ) 
				item.IsSelected = false;
			foreach ( HotwordEntity item in this.myViewData.HotwordsInCase ) 
				item.IsSelected = false;
		}



		}
	}
