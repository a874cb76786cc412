/*
 * Holds CaseEntity objects as an observable list that also tracks one selected case and a dirty
 * flag. Setting Current to a new value raises PropertyChanged for Current and then CurrentChanged.
 * AddNewCase adds a case not yet present, marks the list dirty and raises ContentChanged with that
 * case. Filling the list through the constructors or plain Add does not touch the flag or
 * ContentChanged, so IsDirty is set only by the OnContentChanged methods or its own setter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ALRIDEX.Accelerator.Interfaces;


namespace Accelerator.Client.Entities {
	/// <summary>
	/// Orders cases by Name, ignoring case under the current culture; a null case throws because
	/// Name is read from both arguments.
	/// </summary>
	class CaseNameComparer : IComparer<CaseEntity> {
		#region IComparer<Case> Members

		public int Compare(CaseEntity x, CaseEntity y) {
			return string.Compare( x.Name, y.Name, StringComparison.CurrentCultureIgnoreCase );
		}
		#endregion
	}

	/// <summary>
	/// Collection of Cases
	/// </summary>
	public class CaseCollection : ObservableCollection<CaseEntity>, INotifyPropertyChanged {
		public CaseCollection() : base() {
		}
		/// <summary>
		/// Each element is cast to CaseEntity as it is enumerated, so an element of any other type
		/// throws InvalidCastException.
		/// </summary>
		public CaseCollection( System.Collections.IList list ) {
			foreach ( CaseEntity c in list ) {
				this.Add( c );
			}
		}

		public CaseCollection( CaseEntity aCase ) {
			this.Add( aCase );
		}

		#region Case name comparison

		public int Compare(CaseEntity x, CaseEntity y) {
			return string.Compare( x.Name, y.Name, StringComparison.CurrentCultureIgnoreCase );
		}
		#endregion



		bool dirty;
		CaseEntity current;

		public CaseEntity Current {
			get{ return current; }
			set {
				// Assigning the case already held raises no event.
				if ( current != value ) {
					current = value;
					OnPropertyChanged( "Current" );
					OnCurrentChanged();
				}
			}
		}

		public bool IsDirty {
			get{ return dirty;}
			set{ dirty = value; }
		}


		#region ContentChanged Event
		public event EventHandler<ContentChangedEventArgs> ContentChanged;
		
		/// <summary>
		/// Case Content Changed with no CaseEntity data
		/// </summary>
		public void OnContentChanged() {
			dirty = true;
			if ( ContentChanged != null ) {
				ContentChanged( this, new ContentChangedEventArgs( null ) );
			}
		}

		public void OnContentChanged( CaseEntity newCaseEntity ) {
			dirty = true;
			if ( ContentChanged != null ) {
				ContentChanged( this, new ContentChangedEventArgs( newCaseEntity ) );
			}
		}
		#endregion

		#region CurrentChanged Event
		public event EventHandler CurrentChanged;
		protected void OnCurrentChanged() {
			if ( CurrentChanged != null ) {
				CurrentChanged( this, EventArgs.Empty );
			}
		}
		#endregion



		#region Methods
		public void AddNewCase( CaseEntity newCase ) {
			// A case already in the list is ignored without notice: it is not added,
			// ContentChanged is not raised and IsDirty stays as it was.
			if ( !this.Contains( newCase ) ) {
				this.Add( newCase );
				OnContentChanged( newCase );
			}
		}

 		/// <summary>
 		/// Scans the list in order and returns the first case with that ID, or null when none
 		/// matches.
 		/// </summary>
 		public CaseEntity Find( int id ){
			foreach ( CaseEntity eachOne in this ) {
 				if ( eachOne.ID == id ){
					return eachOne;
				}
			}
			return null;
		}



		#endregion


		#region PropertyChanged event
		protected override event PropertyChangedEventHandler PropertyChanged;


		protected virtual void OnPropertyChanged( string propertyName ) {
			if ( PropertyChanged != null ) {
				PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
			}
		}

		/// <summary>
		/// Base collection notifications pass through this override, so they reach the same
		/// subscribers as the Current notification.
		/// </summary>
		protected override void OnPropertyChanged( PropertyChangedEventArgs e ) {
			if ( PropertyChanged != null ) {
				PropertyChanged( this, e );
			}
		}
		#endregion



	}
}
