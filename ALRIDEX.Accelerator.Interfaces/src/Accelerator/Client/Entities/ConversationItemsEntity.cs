using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using static ALRIDEX.Accelerator.Items.DiscoveryItemDS;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Client.Entities {

	/// <summary>
	/// This class represents a message in a conversation thread.
	/// </summary>
	public class ConversationItemsEntity : INotifyPropertyChanged, IEquatable<ConversationItemsEntity>, ICloneable {
		
		private DiscoveryItemRow message;
		/// <summary>
		/// gets or sets the message
		/// </summary>
		public DiscoveryItemRow Message {
			get { return message; }
			set {message = value; 
				OnPropertyChanged("Message");}
		}

		private List<ConversationItemsEntity> childMessages;
		/// <summary>
		/// gets or sets the child messages
		/// </summary>
		public List<ConversationItemsEntity> ChildMessages {
			get { return childMessages; }
			set{ childMessages = value;
				OnPropertyChanged("ChildMessages");}
		}

		private bool isSelected;
		public bool IsSelected {
			get{	return isSelected;}
			set{
				isSelected = value;
				OnPropertyChanged( "IsSelected" );
			}
		}

		private bool isExpanded;
		public bool IsExpanded {
			get{ return isExpanded;}
			set{
				isExpanded = value;
				OnPropertyChanged( "IsExpanded");
			}
		}

		private int markStatusId;
		
		/// <summary>
		/// gets and sets the mark status
		/// </summary>
		public int MarkStatusId {
			get{ return markStatusId;}
			set{
				markStatusId = value;
				OnPropertyChanged( "MarkStatusId");
			}
		}

		private ConversationItemsEntity parent;
		/// <summary>
		/// gets and sets the parent item of a particular item
		/// </summary>
		public ConversationItemsEntity Parent {
			get{ return parent;}
			set {
				parent = value;
				OnPropertyChanged( "Parent");
			}
		}

		
		/// <summary>
		/// Get a summary of the items properties
		/// </summary>
		public string ConversationItemSummary {
			get {
				if( message != null ) {
					StringBuilder conversationItemSummary = new StringBuilder();
					DateTime sentTime = message.MailDate;

					conversationItemSummary.AppendFormat( AcceleratorInterfacesResource.sent_label, sentTime.ToString() );

					if ( !string.IsNullOrEmpty( message.Recipient ) ) {
						// The first line, the sent time, is always there, so this test always
						// passes and each later line starts on a new line.
						if ( conversationItemSummary.ToString() != string.Empty ) {
							conversationItemSummary.Append( Environment.NewLine );
						}
						conversationItemSummary.AppendFormat( AcceleratorInterfacesResource.recipients_label, message.Recipient );
					}
					if ( !string.IsNullOrEmpty( message.Subject ) ) {
						if ( conversationItemSummary.ToString() != string.Empty ) {
							conversationItemSummary.Append( Environment.NewLine );
						}
						conversationItemSummary.AppendFormat( AcceleratorInterfacesResource.subject_label, message.Subject );
					}

					if ( conversationItemSummary.ToString() != string.Empty ) {
						conversationItemSummary.Append( Environment.NewLine );
					}

					// The size line is always added, even when recipient and subject are missing.
					conversationItemSummary.AppendFormat( AcceleratorInterfacesResource.size_label, message.size );



					return conversationItemSummary.ToString();
				}
				else {
					return string.Empty;
				}
			}
		}
		#region Property Changed sections and methods
		public event PropertyChangedEventHandler PropertyChanged;
			protected virtual void OnPropertyChanged( string propertyName ) {
			if ( PropertyChanged != null )
				PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
		}
		#endregion

		#region Clone logic
		public object Clone() {
			// The copy is shallow: Message, ChildMessages and Parent are shared with the original,
			// but PropertyChanged subscribers are not copied.
			ConversationItemsEntity copy = ( ConversationItemsEntity )MemberwiseClone();
			copy.PropertyChanged = null;
			return copy;
		}
		#endregion

		#region IEquatable<ConversationItemsEntity> Members

		public bool Equals(ConversationItemsEntity other) {
			// Equality here is reference equality; two entries for the same message are not equal.
			return this == other;
		}
		#endregion
	}
}
