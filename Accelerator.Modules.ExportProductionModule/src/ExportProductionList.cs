/*
 * Builds the filter state for the export production list and turns it into one filter expression
 * in a SQL-like syntax. The expression joins up to four parts with AND: a name match on the free
 * text, a StatusId list from the four status flags, and lower and upper CreateDate bounds. The
 * date bounds come from either the fixed FromDate and ToDate or a relative range counted back from
 * today. Each setter raises a change notification so bound controls stay in step. The list view
 * accepts every item in its own callback, so any narrowing of the rows rests on the Filter string.
 */
using Accelerator.Client.Common.Controls;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.ExportProductionModule.UserControls
{
    public class ExportProductionFilterCriteria : FilterCriteria
    {
        /// <summary>
        /// The four status groups all start selected, so a fresh criteria object matches every
        /// status once status filtering is turned on.
        /// </summary>
        private bool finished = true;
        private bool failed = true;
        private bool stopped = true;
        private bool inProgress = true;

        /// <summary>
        /// Status and date filtering are off by default, so Filter adds nothing but the name clause
        /// until one of these is set.
        /// </summary>
        private bool _IsFilterStatus;
        private bool _IsFilterDate;
        private ALRIDEX.Accelerator.Interfaces.SearchDateRelativeType _FilterDateRelativeType;

        /// <summary>
        /// Always reports non-empty, whatever the text or flags hold.
        /// </summary>
        public override bool IsEmpty
        {
            get { return false; }
        }

        /// <summary>
        /// The default fixed range runs from 15 days before today's date to today's date, both
        /// taken from CurrentTimeZoneConversion.UtcNow.Date.
        /// </summary>
        private DateTime _FromDate =
            ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.UtcNow.Date.Subtract(new TimeSpan(15, 0, 0, 0));

        private DateTime _ToDate = ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.UtcNow.Date;

        /// <summary>
        /// Sets each status flag through its setter so every flag raises its change notification,
        /// even though the fields already start true.
        /// </summary>
        public ExportProductionFilterCriteria()
        {
            InProgress = true;
            Finished = true;
            Failed = true;
            Stopped = true;
        }

        public bool InProgress
        {
            get { return inProgress; }
            set
            {
                inProgress = value;
                NotifyPropertyChanged("InProgress");
            }
        }

        public bool Finished
        {
            get { return finished; }
            set
            {
                finished = value;
                NotifyPropertyChanged("Finished");
            }
        }

        public bool Failed
        {
            get { return failed; }
            set
            {
                failed = value;
                NotifyPropertyChanged("Failed");
            }
        }

        public bool Stopped
        {
            get { return stopped; }
            set
            {
                stopped = value;
                NotifyPropertyChanged("Stopped");
            }
        }
        
        public DateTime FromDate
        {
            get { return _FromDate; }
            set
            {
                _FromDate = value;
                NotifyPropertyChanged("FromDate");
            }
        }

        public bool IsFilterStatus
        {
            get { return _IsFilterStatus; }
            set
            {
                _IsFilterStatus = value;
                NotifyPropertyChanged("IsFilterStatus");
            }
        }
        public bool IsFilterDate
        {
            get { return _IsFilterDate; }
            set
            {
                _IsFilterDate = value;
                NotifyPropertyChanged("IsFilterDate");
            }
        }

        public ALRIDEX.Accelerator.Interfaces.SearchDateRelativeType FilterDateRelativeType
        {
            get { return _FilterDateRelativeType; }
            set
            {
                _FilterDateRelativeType = value;
                NotifyPropertyChanged("FilterDateRelativeType");
            }
        }

        public DateTime ToDate
        {
            get { return _ToDate; }
            set
            {
                _ToDate = value;
                NotifyPropertyChanged("ToDate");
            }
        }


        /// <summary>
        /// Built fresh on every read from the current property values; nothing is cached.
        /// </summary>
        public string Filter
        {
            get
            {
                string result = "";
                // Single quotes in the text are doubled so the value stays inside its quoted
                // literal, e.g. O'Brien gives Name like '%O''Brien%'.
                if (FilterText != string.Empty)
                {
                    result = string.Format("Name like '%{0}%' ", FilterText.Replace("'", "''"));
                }
                if (IsFilterStatus)
                {
                    //Append status
                    string IDs = "";
                    // Each selected group adds its status ids to a comma list; with only Finished
                    // and Failed on, the list is Finished, PartialSucceeded,
                    // InitializingRequestFailed, Failed, CancelFailed.
                    if (InProgress)
                    {
                        IDs = string.Format(" {0}, {1}, {2}, {3}, {4}",
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.Queued,
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.InitializingRequest,
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.Processing,
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.Stopping,
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.CancelRequest);
                    }
                    if (Finished)
                    {
                        // A comma goes in only after an earlier group has added ids, so the list
                        // never starts with a comma.
                        if (IDs != string.Empty)
                        {
                            IDs += ",";
                        }
                        IDs += string.Format("{0}, {1}",
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.Finished,
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.PartialSucceeded);
                    }
                    if (Failed)
                    {
                        if (IDs != string.Empty)
                        {
                            IDs += ",";
                        }
                        IDs += string.Format("{0}, {1}, {2}",
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.InitializingRequestFailed,
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.Failed,
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.CancelFailed);
                    }
                    if (Stopped)
                    {
                        if (IDs != string.Empty)
                        {
                            IDs += ",";
                        }
                        IDs += string.Format("{0}, {1}, {2}",
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.Stopped,
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.Cancelled,
                            (int)ALRIDEX.Accelerator.Interfaces.OperationStatusType.StopFailed);
                    }
                    // With status filtering on but all four groups off, no StatusId clause is
                    // added, so the rows are not narrowed by status at all.
                    if (IDs != string.Empty)
                    {
                        if (result != string.Empty)
                        {
                            result += " AND ";
                        }
                        result += string.Format("StatusId in ({0})", IDs);
                    }

                }
                if (IsFilterDate)
                {
                    //Append date
                    DateTime fromDate = DateTime.MinValue;
                    DateTime toDate = DateTime.MinValue;
                    // A relative type not listed in the switch leaves minusDays at 0, giving a
                    // range that starts and ends at today's date.
                    int minusDays = 0;
                    switch (FilterDateRelativeType)
                    {
                        case ALRIDEX.Accelerator.Interfaces.SearchDateRelativeType.NotSpecified:
                            toDate = ToDate;
                            fromDate = FromDate;
                            break;
                        case ALRIDEX.Accelerator.Interfaces.SearchDateRelativeType.Today:
                            minusDays = 0;
                            break;
                        case ALRIDEX.Accelerator.Interfaces.SearchDateRelativeType.Yesterday:
                            minusDays = 1;
                            break;
                        case ALRIDEX.Accelerator.Interfaces.SearchDateRelativeType.Last7Days:
                            minusDays = 7;
                            break;
                        case ALRIDEX.Accelerator.Interfaces.SearchDateRelativeType.Last14Days:
                            minusDays = 14;
                            break;
                        case ALRIDEX.Accelerator.Interfaces.SearchDateRelativeType.Last28Days:
                            minusDays = 28;
                            break;
                    }
                    // Relative ranges end at today's date at midnight. For Last7Days with today as
                    // the 10th, the bounds are the 3rd and the 10th.
                    if (FilterDateRelativeType != ALRIDEX.Accelerator.Interfaces.SearchDateRelativeType.NotSpecified)
                    {
                        toDate = ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.UtcNow.Date;
                        fromDate = toDate.Subtract(new TimeSpan(minusDays, 0, 0, 0, 0));
                        // Only Today moves the upper bound to tomorrow; otherwise the lower and
                        // upper bounds would both be today at midnight and the strict comparisons
                        // would match nothing.
                        if (FilterDateRelativeType == ALRIDEX.Accelerator.Interfaces.SearchDateRelativeType.Today)
                        {
                            toDate = toDate.AddDays(1);
                        }
                    }
                    // A bound that IsMinDate reports as the minimum date is left out, so an unset
                    // FromDate or ToDate gives an open-ended range.
                    if (!ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.IsMinDate(fromDate))
                    {
                        if (result != string.Empty)
                        {
                            result += " AND ";
                        }
                        // Both comparisons are strict, and the date is written with the current
                        // culture's default DateTime format.
                        result += string.Format("CreateDate > '{0}' ", fromDate);
                    }
                    if (!ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.IsMinDate(toDate))
                    {
                        if (result != string.Empty)
                        {
                            result += " AND ";
                        }
                        result += string.Format("CreateDate < '{0}' ", toDate);
                    }
                }

                return result;
            }
        }

    }

    /// <summary>
    /// FilterCallback accepts every item, so this view does no narrowing of its own.
    /// </summary>
    public class ExportProductionListView : FilterSortListView<ExportProductionFilterCriteria>
    {
        protected override bool FilterCallback(object item)
        {
            return true;
        }
    }
}
