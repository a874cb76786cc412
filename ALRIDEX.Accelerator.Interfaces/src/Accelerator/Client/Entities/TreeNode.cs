/*
 * Models a checkable tree in which each node owns its children in Collection, and a VaultStore
 * node also keeps a separate Archives list. Two tri-state flags are kept apart. SetStatus moves
 * Status down to every descendant and back up through the ancestors. OnVaultCheckChanged pushes
 * IsChecked down, and the other On methods recompute it upward through GetCheckStatusOnCollection.
 * Upward steps follow Parent, which the TreeNode(parent) constructor sets without adding the node
 * to the parent's Collection.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Entities {

	/// <summary>
	/// Contains and Find compare Name with ordinal, case-sensitive equality and stop at the first
	/// match, so with duplicate names Find returns the earliest one.
	/// </summary>
	public class TreeNodeCollection : System.Collections.ObjectModel.ObservableCollection<TreeNode> {
		public bool Contains( string name ) {
			foreach( TreeNode node in this ) {
				if( node.Name == name ) { return true; }
			}

			return false;
		}

		public TreeNode Find( string name ) {
			foreach( TreeNode node in this ) {
				if( node.Name == name ) { return node; }
			}
			
			return null;
		}
	}

	public class TreeNode : INotifyPropertyChanged{

		public event PropertyChangedEventHandler PropertyChanged;

		protected void SendPropertyChanged(string name) {
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, new PropertyChangedEventArgs(name));
		}

		private TreeNode _parent;
		private string _name;
		private bool _hasChildren;
		private bool _isExpanded;
		private bool _isSelected;
		private NodeType _nodeType;
		private bool _setParentChecked;
		private VaultEntity _ArchiveEntity;

		public VaultEntity ArchiveEntity {
			get { return _ArchiveEntity; }
			set { _ArchiveEntity = value; }
		}

		public NodeType NodeType {
			get { return _nodeType; }
			set { _nodeType = value; }
		}

		public TreeNodeCollection Collection { get; private set; }
		

		public TreeNodeCollection Archives { get; set; }


		/// <summary>
		/// Chaining to this() creates Collection, so Collection is never null.
		/// </summary>
		public TreeNode(TreeNode parent) : this() {
			_parent = parent;
		}

		private bool? _status = false;
		private bool _isEnabled = true;
		private bool? _isChecked = false;

		private string _iconPath = "";

		public TreeNode() {
			Collection = new TreeNodeCollection();
		}

		private int _vaultStoreID= -1;
		
		public int VaultStoreID {
			get{ return _vaultStoreID; }
			set{ _vaultStoreID = value; }
		}
	
		public bool? Status {
			get{ return _status; }
			set{ SetStatus( value, true ); }
		}

		/// <summary>
		/// Sets this node, then every child through the Status property, and so every descendant.
		/// Each child's call also re-evaluates this node from below. The parent is then recounted:
		/// if its children are all true or all false it takes value; otherwise it becomes null, or
		/// false when it is a VaultStore. A null child counts as neither. For example, with
		/// children true, true and false, setting the third to true gives 3 of 3 checked, so the
		/// parent becomes true.
		/// </summary>
		private void SetStatus(bool? value, bool notifyChildren) {

			_status = value;

			if( notifyChildren ){
				foreach (TreeNode child in Collection) {
					child.Status = value;
				}
			}

			if( Parent != null ) {
				int countChildren = Parent.Collection.Count;
				int countUnCheckedNodes = GetCountNodesWithStatus(Parent, false);
				int countCheckedNodes = GetCountNodesWithStatus(Parent, true);

				if( countChildren == countCheckedNodes || countChildren == countUnCheckedNodes ) {
					Parent.SetStatus( value, false );
				}
				else if ( Parent.NodeType != NodeType.VaultStore ) {
					Parent.SetStatus( null, false );
				}
				else {
					Parent.SetStatus( false, false ); 
				}
			}

			SendPropertyChanged( "Status" );
		}

		public void OnArchiveCheckChanged() {
			if( this.NodeType != NodeType.VaultStore ) { return; }
			if( Archives == null ) { return; }
			this.IsChecked = GetCheckStatusOnCollection( Archives );

			if( Parent != null ) {
				Parent.OnChildStatusChanged();
			}
		}

		public void OnChildStatusChanged() {
			this.IsChecked = GetCheckStatusOnCollection( Collection );

			if( Parent != null ) {
				Parent.OnChildStatusChanged();
			}
		}


		/// <summary>
		/// Recomputes IsChecked bottom-up over the whole subtree. A VaultStore takes its value from
		/// Archives, or false when Archives is null, and never visits Collection. Every other node
		/// aggregates its children after they have been updated.
		/// </summary>
		public void OnGlobalStatusChanged() {
			if (this.NodeType == NodeType.VaultStore) {
				if( Archives != null ) {
					IsChecked = GetCheckStatusOnCollection( Archives );
				}
				else {
					IsChecked = false;
				}
				return;
			}

			foreach (TreeNode childNode in this.Collection) {
				childNode.OnGlobalStatusChanged();
			}

			this.IsChecked = GetCheckStatusOnCollection( Collection );
		}




		/// <summary>
		/// Copies this node's IsChecked down: to every archive for a VaultStore, otherwise to each
		/// child and its subtree. IsChecked must not be null whenever there is a node to copy to,
		/// because Value is read. With areVaultStoresRestricted, disabled VaultStore nodes are
		/// skipped. Recursive calls pass notifyParents as false, so only the outermost call
		/// recounts the ancestors.
		/// </summary>
		public void OnVaultCheckChanged( bool notifyParents, bool areVaultStoresRestricted ) {
			if( this.NodeType == NodeType.VaultStore ) {
				if (areVaultStoresRestricted && !IsEnabled) {
					return;
				}

				// A null Archives is treated as an empty collection.
				foreach ( TreeNode node in Archives ?? new TreeNodeCollection() ) {
					node.IsChecked = this.IsChecked.Value;
				}
			}
			else {
				foreach (TreeNode node in this.Collection) {
					if ( !areVaultStoresRestricted ||
						node.NodeType != NodeType.VaultStore ||
						node.IsEnabled ) {
						node.IsChecked = this.IsChecked.Value;
						node.OnVaultCheckChanged( false, areVaultStoresRestricted );
					}	
				}
			}
			if( notifyParents && Parent != null ) {
				Parent.OnChildStatusChanged();
			}
		}

		/// <summary>
		/// Returns false for an empty collection, true or false when every node is checked or every
		/// node is unchecked, and null otherwise. A null IsChecked counts toward neither, so true,
		/// true, null gives null.
		/// </summary>
		private bool? GetCheckStatusOnCollection( TreeNodeCollection collection ) {
			int countChecked = 0;
			int countUnchecked = 0;
			int total = collection.Count;

			if (total == 0) {
				return false;
			}


			foreach (TreeNode node in collection) {
				if ( node.IsChecked != null ){
					if (node.IsChecked == true ) {
						countChecked++;
					}
					else {
						countUnchecked++;
					}
				}
			}

			

			if ( total == countChecked ) {
				return true;
			}
			if ( total == countUnchecked ) {
				return false;
			}

			return null;
		}

		/// <summary>
		/// A VaultStore returns only its own ID. Any other node collects the IDs of its VaultStore
		/// descendants depth-first in Collection order, never looking below a VaultStore and not
		/// filtering on checked state.
		/// </summary>
		public List<int> GetVaultStoreID() {

			List<int> vaultstoreidlist = new List<int>();
			if( this.NodeType == NodeType.VaultStore ) {
				vaultstoreidlist.Add( VaultStoreID );
				return vaultstoreidlist;
			}
			
			foreach (TreeNode node in this.Collection) {
				if (node.NodeType == NodeType.VaultStore) {
					vaultstoreidlist.Add( node.VaultStoreID );
				}
				else {
					node.AddVaultStoreID( vaultstoreidlist );
				}
			}

			return vaultstoreidlist;
		}

		private void AddVaultStoreID( List<int> list ) {

			if (this.NodeType != NodeType.VaultStore) {
				foreach (TreeNode node in this.Collection) {
					if (node.NodeType == NodeType.VaultStore) {
						list.Add( node.VaultStoreID );
					}
					else {
						node.AddVaultStoreID( list );
					}
				}
			}
		}

		
		private int GetCountNodesWithStatus(TreeNode node, bool status) {
			int result = 0;

			foreach (TreeNode u in node.Collection) {
				bool? bit = u.Status;
				if (bit == status) {
					result++;
				}
			}

			return result;
		}


		public bool StatusByVaultID( int VaultStoreID ) {

			return false;
		}



		public string Name {
			get { return _name; }
			set { _name = value; }
		}

		public TreeNode Parent {
			get { return _parent; }
			set { _parent = value; }
		}

		public bool IsEnabled {
			get { return _isEnabled; }
			set { _isEnabled = value; SendPropertyChanged("IsEnabled"); }
		}

		public Boolean IsEnabled_OriginalValue {
			get;
			set;
		}

		
		public bool IsSelected {
			get { return _isSelected; }
			set { _isSelected = value; SendPropertyChanged("IsSelected"); }
		}

		/// <summary>
		/// The setter only stores the value and notifies; parents and children are updated by the
		/// propagation methods, not here.
		/// </summary>
		public bool? IsChecked {
			get { return _isChecked; }
			set {
				_isChecked = value;
				SendPropertyChanged( "IsChecked" );
			}
		}
		
		public bool IsExpanded {
			get { return _isExpanded; }
			set { _isExpanded = value; SendPropertyChanged("IsExpanded"); }
		}

		public bool HasChildren {
			get { return _hasChildren; }
			set { _hasChildren = value; }
		}

		public string IconPath {
			get { return _iconPath; }
			set {
				_iconPath = value;
				SendPropertyChanged( "IconPath" );
			}
		}

		/// <summary>
		/// Used in error situations when the primay node of an MDA hierarchy requires that its parent node is 
		/// checked.   This property notifies the treeview that the parent node is to be visually checked.
		/// </summary>
		public bool SetParentChecked {
			get { return _setParentChecked; }
			set {
				_setParentChecked = value;
				SendPropertyChanged( "SetParentChecked" );
			}
		}
	}
}
