/*
 * Wraps marking data for a tree view. MarkingGroupHelper holds one MarkingGroupEntity, whether it
 * is expanded, and the list of MarkingHelperEntity items under it. Each item holds its
 * MarkingEntity, its group and a Dummy carrying a selection flag. Every setter in the two helper
 * classes raises PropertyChanged with its property name; Dummy raises nothing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Entities
{
    public class MarkingGroupHelper : INotifyPropertyChanged
    {
        bool isExpanded;
        public bool IsExpanded
        {
            get
            {
                return this.isExpanded;
            }
            set
            {
                this.isExpanded = value;
                this.OnPropertyChanged("IsExpanded");
            }
        }

        MarkingGroupEntity markingGroup;
        public MarkingGroupEntity MarkingGroup
        {
            get
            {
                return this.markingGroup;
            }
            set
            {
                this.markingGroup = value;
                this.OnPropertyChanged("MarkingGroup");
            }
        }

        /// <summary>
        /// Starts null. Only replacing the whole list raises Markings: adding or removing items on
        /// a List&lt;T&gt; raises no event, so a bound view sees such edits only after the list is
        /// reassigned.
        /// </summary>
        List<MarkingHelperEntity> markings;
        public List<MarkingHelperEntity> Markings
        {
            get
            {
                return this.markings;
            }
            set
            {
                this.markings = value;
                this.OnPropertyChanged("Markings");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class MarkingHelperEntity : INotifyPropertyChanged
    {

        ////Issue where TreeView does not update the Bolding of Selected Items when Selected property is
        ////databinded to a Complex ViewModl via a MultiBinding
        //// as a work around we databind the Selected property to a 
        //// dummy property 
        //// -> See Official TreeView works around this issue via IsSelectedMulti (MultiDataTrigger)
        //// but we are using a custom TreeViewItem stlye

        Dummy dummyIsSelected = new Dummy();

        MarkingEntity mark;
        public MarkingEntity Mark
        {
            get
            {
                return this.mark;
            }
            set
            {
                this.mark = value;
                this.OnPropertyChanged("Mark");
            }
        }

        /// <summary>
        /// Replacing the Dummy raises DummyIsSelected, but toggling IsSelected on the current Dummy
        /// raises nothing. Each entity starts with its own Dummy, so selection is kept per item.
        /// </summary>
        public Dummy DummyIsSelected
        {
            get
            {
                return this.dummyIsSelected;
            }
            set
            {
                this.dummyIsSelected = value;
                this.OnPropertyChanged("DummyIsSelected");
            }
        }

        MarkingGroupEntity group;
        public MarkingGroupEntity Group
        {
            get
            {
                return this.group;
            }
            set
            {
                this.group = value;
                this.OnPropertyChanged("Group");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    // Auxillary class to Fix up the issue
    public class Dummy
    {
        /// <summary>
        /// A plain flag with no change notification; a binding can read and write it but gets no
        /// signal when code changes it.
        /// </summary>
        bool isSelected;
        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }
    }

}
