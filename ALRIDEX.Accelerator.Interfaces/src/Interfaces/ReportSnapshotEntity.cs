using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Messages;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Report Snapshot.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportSnapshotEntity : INotifyPropertyChanged,
                                        IEquatable<ReportSnapshotEntity>,
                                        ICloneable
    {
        #region Private

        /// <summary>
        /// Snapshot ID.
        /// </summary>
        [DataMember]
        private string _snapshotID;

        /// <summary>
        /// History ID.
        /// </summary>
        [DataMember]
        private string _historyID;

        /// <summary>
        /// Report type.
        /// </summary>
        [DataMember]
        private string _type;

        /// <summary>
        /// Report name.
        /// </summary>
        [DataMember]
        private string _name;

        /// <summary>
        /// Report description.
        /// </summary>
        [DataMember]
        private string _description;

        /// <summary>
        /// Report creation date.
        /// </summary>
        [DataMember]
        private DateTime _creationDate;

        /// <summary>
        /// Report status.
        /// </summary>
        [DataMember]
        private ReportStatusEnum _status;

        /// <summary>
        /// Report status information text.
        /// </summary>
        [DataMember]
        private string _statusMessage;

        /// <summary>
        /// Report size.
        /// </summary>
        [DataMember]
        private int _size;

        /// <summary>
        /// Report size as string.
        /// </summary>
        private string _strSize;

        /// <summary>
        /// Report URL.
        /// </summary>
        [DataMember]
        private string _snapshotUrl;

        /// <summary>
        /// Report paremeters.
        /// </summary>
        [DataMember]
        private ReportParameterEntity[] _reportParameters;

        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ReportSnapshotEntity()
        {
            // Every property is assigned through its setter, so a listener attached later never
            // sees these defaults raised, but StrSize is filled in because the Size setter runs
            // here.
            SnapshotID = string.Empty;
            HistoryID = string.Empty;
            Type = string.Empty;
            Name = string.Empty;
            Description = string.Empty;
            // DateTime.MinValue stands for a snapshot with no creation date yet; Equals compares
            // it like any other date.
            CreationDate = DateTime.MinValue;
            Status = ReportStatusEnum.Ready;
            StatusMessage = string.Empty;
            Size = 0;
            SnapshotUrl = string.Empty;
            // A null parameter array is distinct from an empty one: Equals treats null against
            // empty as unequal, and Clone keeps null as null.
            ReportParameters = null;
        }

        /// <summary>
        /// Gets/sets the snapshot ID.
        /// </summary>
        public string SnapshotID
        {
            get
            {
                return _snapshotID;
            }
            set
            {
                _snapshotID = value;
                this.NotifyPropertyChanged("SnapshotID");
            }
        }

        /// <summary>
        /// Gets/sets the history ID.
        /// </summary>
        public string HistoryID
        {
            get
            {
                return _historyID;
            }
            set
            {
                _historyID = value;
                this.NotifyPropertyChanged("HistoryID");
            }
        }

        /// <summary>
        /// Gets/sets the report type.
        /// </summary>
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
                this.NotifyPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Gets/sets the report name.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                this.NotifyPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets/sets the report description.
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
                this.NotifyPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets/sets the report creation date.
        /// </summary>
        public DateTime CreationDate
        {
            get
            {
                return _creationDate;
            }
            set
            {
                _creationDate = value;
                this.NotifyPropertyChanged("CreationDate");
            }
        }

        /// <summary>
        /// Gets/sets the report status.
        /// </summary>
        public ReportStatusEnum Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
                NotifyPropertyChanged("Status");
            }
        }

        /// <summary>
        /// Gets/sets the report status information message.
        /// </summary>
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
            set
            {
                _statusMessage = value;
                NotifyPropertyChanged("StatusMessage");
            }
        }

        /// <summary>
        /// Gets/sets the report size.
        /// </summary>
        public int Size
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
                NotifyPropertyChanged("Size");

                // StrSize is recomputed only here, so assigning StrSize directly is overwritten by
                // the next Size change. Division is integer and truncates: 1023 shows as bytes,
                // 1536 shows as 1 KB, 3145728 shows as 3 MB.
                if (_size < 1024)
                    StrSize = string.Format(AcceleratorInterfacesResource.Bytes_Text, _size);
                else if (_size >= 1024 & _size < 1048576)
                    StrSize = string.Format(AcceleratorInterfacesResource.KBytes_Text, _size / 1024);
                else
                    StrSize = string.Format(AcceleratorInterfacesResource.MBytes_Text, _size / 1048576);
            }
        }

        /// <summary>
        /// Gets/sets the report size in string format.
        /// </summary>
        public string StrSize
        {
            get
            {
                return _strSize;
            }
            set
            {
                _strSize = value;
                NotifyPropertyChanged("StrSize");
            }
        }

        /// <summary>
        /// Gets/sets the report URL.
        /// </summary>
        public string SnapshotUrl
        {
            get
            {
                // Outside RView.aspx, each read appends the current tick count, so two reads
                // rarely return the same text; Equals compares the stored URL instead. The
                // appended text starts with "&", so the stored URL is expected to
                // already hold a query string. A null stored URL throws here.
                if (!_snapshotUrl.Contains("RView.aspx"))
                    return string.Format("{0}&rc:EmissionTime={1}", _snapshotUrl, DateTime.Now.Ticks.ToString());
                else
                    return _snapshotUrl;
            }
            set
            {
                _snapshotUrl = value;
                NotifyPropertyChanged("SnapshotUrl");
            }
        }

        /// <summary>
        /// Gets/sets the report parameters.
        /// </summary>
        public ReportParameterEntity[] ReportParameters
        {
            get
            {
                return _reportParameters;
            }
            set
            {
                _reportParameters = value;
                NotifyPropertyChanged("ReportParameters");
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The handler list is left out of binary serialization so listeners such as bound controls
        /// are not serialized with the data.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region IEquatable<ReportSnapshotEntity>

        /// <summary>
        /// Compare this entity object to another object.
        /// </summary>
        /// <param name="other">Another entity object.</param>
        /// <returns>True if objects are equal, false otherwise.</returns>
        public bool Equals(ReportSnapshotEntity other)
        {
            // Check whether the other object is null.
            if (other == null)
                return false;

            // Parameter arrays must be both null or both present before the scalar fields are
            // compared.
            if ((this.ReportParameters == null && other.ReportParameters != null) ||
                (this.ReportParameters != null && other.ReportParameters == null))
                return false;

            // The stored URL is compared directly, so the per-read tick suffix added by the
            // SnapshotUrl getter takes no part in the comparison.
            bool isEqual = this.SnapshotID == other.SnapshotID &&
                this.HistoryID == other.HistoryID &&
                this.Type == other.Type &&
                this.Name == other.Name &&
                this.Description == other.Description &&
                this.CreationDate == other.CreationDate &&
                this.Status == other.Status &&
                this.StatusMessage == other.StatusMessage &&
                this.Size == other.Size &&
                this._snapshotUrl == other._snapshotUrl;

            if (!isEqual)
                return false;

            if (this.ReportParameters != null && other.ReportParameters != null)
            {
                if (this.ReportParameters.Length != other.ReportParameters.Length)
                    return false;

                // Parameters are compared in order, so the same parameters in a different order
                // make the snapshots unequal. A null element throws.
                for (int i = 0; i < this.ReportParameters.Length; i++)
                {
                    if (!this.ReportParameters[i].Equals(other.ReportParameters[i]))
                        return false;
                }
            }

            return true;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns>The cloned object.</returns>
        public object Clone()
        {
            // MemberwiseClone also copies the PropertyChanged delegate, so it is cleared and the
            // copy starts with no listeners; the parameter array is then replaced so the
            // copy can be edited without touching the original.
            ReportSnapshotEntity result = (ReportSnapshotEntity)this.MemberwiseClone();
            result.PropertyChanged = null;

            if (this.ReportParameters != null)
            {
                result.ReportParameters = new ReportParameterEntity[this.ReportParameters.Length];

                for (int i = 0; i < this.ReportParameters.Length; i++)
                {
                    // Each parameter is cloned in turn, which in turn copies its valid values; a
                    // null element throws.
                    result.ReportParameters[i] = (ReportParameterEntity)this.ReportParameters[i].Clone();
                }
            }

            return result;
        }

        #endregion
    }
}
