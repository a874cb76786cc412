using System; 
using System.Threading;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Messages;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

using Microsoft.Win32;
using System.Xml.Serialization;


namespace ALRIDEX.Accelerator.Application
{
	/// <summary>
	/// Queues customers waiting for install or upgrade and processes them on worker threads.
	/// </summary>
	public class InstallQueue 
	{
		public enum InstallType
		{
			Undefined = 0,
			Install,
			Upgrade
		};

		public class QueueItem 
		{
			private int ID;
			private int Retry;
			private InstallType TheType;
			public string ErrorDescription;

			public QueueItem(int QueueID, InstallType aType)
			{
				TheType = aType;
				ID = QueueID;
				Retry = 0;
			}

			public QueueItem(int QueueID, int nRetry, string Error, InstallType aType)
			{
				ID = QueueID;
				Retry = nRetry;
				ErrorDescription = Error;
				TheType = aType;
			}

			public InstallType Type
			{
				get { return TheType; }
				set { TheType = value; }
			}
			public int ItemID
			{
				get { return ID; }
				set { ID = value; }
			}
			public int NumRetry
			{
				get { return Retry; }
				set { Retry = value; }
			}
			public static int ServerID
			{
				get { return TheServerID; }
				set { TheServerID = value; }
			}
		};	

		private static ProcessingQueue InstallProcessingQueue = null;
		/// <summary>
		/// Shared by all instances; stays -1 until ResetCustomerUpgradingStatus or ServerID sets
		/// it, and the queuing thread fetches customers for whatever value it holds.
		/// </summary>
		private static int TheServerID = -1;
		private AutoResetEvent runInstallCheckNowEvent = new AutoResetEvent(false);

		public InstallQueue()
		{
			// One queue for the whole process. Its delegates bind to the instance that created it,
			// so later instances reuse that queue and that instance's start-pause flag.
			if( InstallProcessingQueue == null)
			{ // only one queue
				InstallProcessingQueue = new ProcessingQueue(20,
													(uint)AppConfig.InstallThresholdSize);
				InstallProcessingQueue.QueuingInterval = TimeSpan.FromSeconds(AppConfig.InstallThreadCheckingPeriod);
				InstallProcessingQueue.QueuingThreadName = "Install Thread - queue thread";
				InstallProcessingQueue.WorkerThreadName = "Install Thread - worker thread";
				InstallProcessingQueue.WorkerThreads = AppConfig.NumberOfInstallThread;
				InstallProcessingQueue.QueuingApartmentState = ApartmentState.STA;
				InstallProcessingQueue.WorkerApartmentState = ApartmentState.STA;
				InstallProcessingQueue.WorkerDelegate = new ProcessQueueDelegate( InstallProcessWork);
				InstallProcessingQueue.QueuingDelegate = new QueueItemsDelegate(InstallQueueWork);
			}
		}

		public void RunCheckThread()
		{
			// Signals the event given to Start once Start has replaced the one created with the
			// instance.
			runInstallCheckNowEvent.Set(); 
		}


		~InstallQueue() 
		{
			// Dispose(false) stops nothing; only an explicit Dispose stops the queue.
			Dispose(false);
		}

		/// <summary>
		/// Public implementation of Dispose pattern callable by consumers.
		/// </summary>
		public void Dispose()
		{
			// manual cleanup
			Dispose(true);

			// tell GC to forget about this - automatic cleanup
			GC.SuppressFinalize(this);
		}

		private bool disposed = false;

		/// <summary>
		/// Protected implementation of Dispose pattern.
		/// </summary>
		protected virtual void Dispose(bool disposeManaged)
		{
			// Is the dispose for a managed dispose? If so, free the
			// managed resources

			if(disposeManaged && !disposed)
			{
				// to prevent duplicate dispose
				disposed = true;

				// call the stop method that should stop all processing and
				// internal worker threads
                Stop();
			}
		}

        //allow a one time start pause only

        private bool doneInstallStartPause = false;

        public void Start(AutoResetEvent InstallNowEvent)
        {

            try
            {
                runInstallCheckNowEvent = InstallNowEvent;
                if (InstallProcessingQueue != null)
                {
                    InstallProcessingQueue.Start();

                }
            }

            catch (Exception ex)
            {
                AcceleratorEvent.LogError(EventMessageID.StartQueuesFailed, ex);
            }
        }

		public void Stop()
		{
			if(InstallProcessingQueue != null)
			{
				InstallProcessingQueue.Stop();
                // Stopping from any instance stops the shared queue; clearing it lets the next
                // constructor build a new one.
                InstallProcessingQueue = null;
			}
		}

		private void InstallQueueWork( ref ThreadSafeQueue theQueue, object myData) 
		{
			// the queuing thread method which fetches all customers of this server
			// waiting for install or upgrade and queues them to the work queue
			// for the worker threads.
            
			try
			{
                // The pause blocks the queuing thread on its first pass only, giving the service
                // time before the first fetch.
                if (!doneInstallStartPause)
                {
                    Thread.Sleep(TimeSpan.FromMinutes(AppConfig.InstallStartPause));
                    doneInstallStartPause = true;
                }

                Customer cust = new Customer();
                ALRIDEX.Accelerator.Common.CustomerDS ds = cust.GetCustomerToInstallUpgradeDS(TheServerID);

                foreach (ALRIDEX.Accelerator.Common.CustomerDS.CustomerRow row in ds.Customer.Rows)
                {
                    // Every state other than Install is queued as an upgrade.
                    switch (row.State)
                    {
                        //if customer state is waiting for install put in install queue
                        case (int)CustomerState.Uninstalled:
                        {
                            QueueItem queuedItem = new QueueItem(row.CustomerID, InstallType.Install);
                            theQueue.Enqueue(queuedItem);
                            break;

                        }
                        //else it is waiting for upgrade put in upgrade queue
                        default:
                        {
                            QueueItem queuedItem = new QueueItem(row.CustomerID, InstallType.Upgrade);
                            theQueue.Enqueue(queuedItem);
                            break; 
                        }
                    }
                }
			}
			catch (Exception ex)
			{
				AcceleratorEvent.LogError(EventMessageID.InstallNothingToProcess, ex);
			}

		} 

        public static void ResetCustomerUpgradingStatus(int iServerID)
        {
            Customer cust = new Customer();
            ALRIDEX.Accelerator.Common.CustomerDS ds = cust.GetCustomerDS();

            //store the serverID being processed
            TheServerID = iServerID;

            //flga to force update
            bool doupdate = false;
            //Reset those customers that are still upgrading
            foreach (CustomerDS.CustomerRow row in ds.Customer.Rows )
            {
                if (row.State == (int)CustomerState.Installing ||
                    row.State == (int)CustomerState.Upgrading ||
                     row.State == (int)CustomerState.AnalyticsUpgrading)
                {
                    CustomerState previousState = (CustomerState)row.State;
                    CustomerState newState = CustomerState.InstallFailed;

                    // Only customers of this server are reset; in-progress rows of other servers
                    // are left as they are.
                    if (row.ServerID == iServerID)
                    {
                        // A schema update goes back to AnalyticsUpgrade so it is picked up again; an
                        // interrupted install or upgrade becomes InstallFailed.
                        if (previousState == CustomerState.AnalyticsUpgrading ) //need to go back to the update state
                            newState = CustomerState.AnalyticsUpgrade;
                        else 
                            newState = CustomerState.InstallFailed; //install state
                        
                        row.State = (int)newState;
                        row.Info = "Status Reset";
                        ATrace.WriteLine(ATraceLevel.Medium, "Resetting the status of customer ID: {0} from {1} to {2}", row.CustomerID, previousState, newState);
               
                        doupdate = true;
                    }
                    
                }

            }

            //do an update on the changes
            if (doupdate)
            {
                cust.UpdateCustomerDS(ds);
            }

        }

		private void InstallProcessWork(ref ThreadSafeQueue theQueue, object queuedItem) 
		{
			// the work queue delegate method which performs the install or upgrade
			// of the customer held in the queued item. Failed items are added
			// back to the queue until the maximum number of retries is reached.

			if(queuedItem == null) 
				return;

			// we are only concerned with install queue items
			if(!(queuedItem is QueueItem)) 
				return;		

			QueueItem item = (QueueItem)queuedItem;
			// Copied before the try so the catch block can rebuild the item for requeuing.
			int ItemID = item.ItemID;
			int nRetry = item.NumRetry;
			InstallType TheType = item.Type;

			string DatabaseOperationName = "Upgrading";
			String strMessageID = AcceleratorApplicationResource.UpgradeText; 

			if (item.Type == InstallType.Install)
			{
				DatabaseOperationName = "Installing";
				strMessageID = AcceleratorApplicationResource.InstallText;
			}

			Customer cust = new Customer();
			
			try 
			{
				AcceleratorEvent.LogMessage(String.Format("{0}: {1} Customer {2}", Thread.CurrentThread.Name, DatabaseOperationName, ItemID));
				// Retry limit is checked before running, so with a maximum of 3 the item runs at
				// counts 0, 1 and 2, and the dequeue at count 3 marks it failed instead of running
				// it again.
				if (nRetry < AppConfig.MaximumInstallRetry)
				{
					// track how long all this takes
					DateTime dtStart = DateTime.UtcNow;
					AcceleratorEvent.LogMessage(String.Format("{0}: {1} Customer {2}. Started at {3} ", Thread.CurrentThread.Name, DatabaseOperationName, ItemID, dtStart.ToString()));

					Install install = new Install();

					if (item.Type == InstallType.Install)
					{
						install.InstallCustomerDB(ItemID);
					}
					else
					{
						install.UpgradeCustomerDB(ItemID);
					}
					// calculate the time taken
					TimeSpan elapsedSpan = DateTime.UtcNow.Subtract(dtStart) ;
					AcceleratorEvent.LogMessage(String.Format("{0}: {1} Customer {2}. Finished in {3} hours {4} minutes {5} seconds", 
						Thread.CurrentThread.Name, DatabaseOperationName, ItemID, elapsedSpan.Hours, elapsedSpan.Minutes, elapsedSpan.Seconds));
				}
				else
				{
					AcceleratorEvent.LogError(EventMessageID.FailedAfterNumberRetries, new Object[] {strMessageID, Thread.CurrentThread.Name, ItemID, nRetry, item.ErrorDescription});

					// Own try so a database failure while recording the error state is logged, not
					// requeued as another retry.
					try
					{
						if (item.Type == InstallType.Install)
						{
							cust.UpdateState(ItemID, CustomerState.InstallFailed, item.ErrorDescription);
						}
						else
						{

                            // Stays UpgradeFailed when the customer row can't be read; only the
                            // schema-update states switch it to AnalyticsUpgradeFailed.
                            CustomerState newState = CustomerState.UpgradeFailed;
                            CustomerDS custtmpDS = cust.GetCustomerDS(ItemID);
                            CustomerDS.CustomerRow custrow = null;
                            if (custtmpDS != null && custtmpDS.Customer.Rows.Count > 0)
                            {
                                custrow = custtmpDS.Customer.Rows[0] as CustomerDS.CustomerRow;

                                //if updating schema or upgrade ready state -- set to analytics upgrade failed
                                if (custrow.State == (int)CustomerState.AnalyticsUpgrading ||
                                     custrow.State == (int)CustomerState.AnalyticsUpgrade)
                                {
                                    newState = CustomerState.AnalyticsUpgradeFailed;
                                }
                            }

							cust.UpdateState(ItemID, newState, item.ErrorDescription);
						}
					}
					catch (Exception ex2)
					{
						// an error has occured accessing to database log error
						AcceleratorEvent.LogError(EventMessageID.FailUpgradeInstallUnknownError, new Object[] {strMessageID, Thread.CurrentThread.Name, ItemID, ex2.Message});
					}
				}
			} 
			catch (Exception ex) 
			{
				// Any exception from the run puts the item back with one more retry and the
				// exception message, which later becomes the error text stored on the customer.
				nRetry++;	
				// add the item back to the queue as it has failed 
				QueueItem newItem = new QueueItem(ItemID, nRetry, ex.Message, TheType);
				// Added to the end so other waiting customers are processed before this one is
				// tried again.
				theQueue.Enqueue(newItem, true); // add to end					
			}
		}
	}
}
