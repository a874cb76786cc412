/*
 * Fetches the conversation threads around one item from the middle-tier conversations service. It
 * then copies the results into the review view model, sets the two alert banners, loads tags for
 * every message in the thread tree and asks the view to redraw. GetConversationsInfo fills the
 * private fields and LoadConversationView reads them back through the properties, so the fetch
 * must run before the load. PopulateConversationViewAsync runs the fetch on a BackgroundWorker
 * thread and the load in its completion handler.
 */
using System;
using System.Collections.ObjectModel;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Items;
using System.ComponentModel;
using System.Collections.Generic;

namespace Accelerator.Client.Review
{
    internal class ConversationViewManager
    {
        /// <summary>
        /// Cap on the number of items requested per conversation. A fetch that reaches it triggers
        /// the extra root-count query, and that count is compared with it to decide whether the
        /// maximum-items alert shows.
        /// </summary>
        private const int NUMBEROF_MAX_ITEMS = 1000;

        private ReviewModel m_model;
        private ReviewViewModel m_viewModel;
        private IReviewView m_view;

        private ObservableCollection<ConversationItemsEntity> m_conversations;
        private ConversationItemsEntity m_selectedConversationItem;
        private string m_normalisedSubject = string.Empty;
        private bool m_isConversationAnalysisComplete;
        /// <summary>
        /// Only written when the fetch returns at least NUMBEROF_MAX_ITEMS items, so otherwise it
        /// keeps its previous value, which is zero on a new instance.
        /// </summary>
        private int m_conversationRootItemsCount;
        /// <summary>
        /// Set from the service's out flag in GetConversation, and forced to false when the
        /// background fetch throws.
        /// </summary>
        private bool m_isGetConversationSuccessful;

        public ConversationViewManager(ReviewModel model, ReviewViewModel viewModel, IReviewView view)
        {
            m_model = model;
            m_viewModel = viewModel;
            m_view = view;
        }

        public void GetConversationsInfo(int caseId,long itemId)
        {
            bool isSuccessful = false;
            m_normalisedSubject = GetNormalisedSubject(caseId, itemId);
            m_isConversationAnalysisComplete = IsAcquisitionAndAnalysisComplete(caseId);
            // This snapshot of the selection is written back to the view model in
            // LoadConversationView.
            m_selectedConversationItem = m_viewModel.SelectedConversationItem;
            m_conversations = GetConversation(caseId, itemId, out isSuccessful);
            
            // Example with the cap at 1000: a result of 1000 items may be cut short, so the number
            // of root messages is fetched separately. A result of 999 items skips that query.
            if (m_conversations != null && m_conversations.Count >= NUMBEROF_MAX_ITEMS)
            {
                //retrieve the total number of messages (messages that are not responses to other messages)    
                m_conversationRootItemsCount = GetConversationRootItemsCount(caseId, itemId);
            }
        }

        /// <summary>
        /// Returns at once. The view model is updated later, in
        /// getConversations_RunWorkerCompleted.
        /// </summary>
        public void PopulateConversationViewAsync()
        {
            BackgroundWorker bw = new BackgroundWorker();

            bw.DoWork += new DoWorkEventHandler(getConversations_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(getConversations_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Loads the view even after a failed fetch, using whatever fields the fetch set before it
        /// threw.
        /// </summary>
        private void getConversations_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                m_isGetConversationSuccessful = false;
            }
            LoadConversationView();
        }

        private void getConversations_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reads CaseID and ItemID from the view model on the worker thread.
            GetConversationsInfo(m_viewModel.CaseID, m_viewModel.ItemID);
        }
        
        public void LoadConversationView()
        {
            m_viewModel.Conversations = Conversations;
            m_viewModel.SelectedConversationItem = SelectedConversationItem;
            m_viewModel.NormalisedSubject = NormalisedSubject;
            m_viewModel.IsConversationAnalysisComplete = IsConversationAnalysisComplete;
            m_viewModel.ConversationRootItemsCount = ConversationRootItemsCount;
            m_viewModel.IsGetConversationSuccessful = IsGetConversationSuccessful;

            // Either alert data object may be null, so each alert is configured only when it is
            // present.
            if(!Object.ReferenceEquals(m_viewModel.PartialConversationViewAlertData, null))
            {
                m_viewModel.PartialConversationViewAlertData.Message = RRes.Get("Conversation_InProgressAlert");

                // The in-progress alert shows only while conversation analysis for the case is
                // still incomplete.
                if (m_viewModel.IsConversationAnalysisComplete)
                {
                    m_viewModel.PartialConversationViewAlertData.IsVisible = false;
                }
                else
                {
                    m_viewModel.PartialConversationViewAlertData.IsVisible = true;
                }
            }

            if (!Object.ReferenceEquals(m_viewModel.MaximumRootConversationItemsAlertData, null))
            {
                // The same cap fills both placeholders of the format string.
                m_viewModel.MaximumRootConversationItemsAlertData.Message = string.Format(RRes.Get("Conversation_MaxItemsMessage"), NUMBEROF_MAX_ITEMS, NUMBEROF_MAX_ITEMS);

                // The test is strictly greater. A root count of exactly 1000 shows no alert, and a
                // count left at zero hides it too.
                if (m_viewModel.ConversationRootItemsCount > NUMBEROF_MAX_ITEMS)
                {
                    m_viewModel.MaximumRootConversationItemsAlertData.IsVisible = true;
                }
                else
                {
                    m_viewModel.MaximumRootConversationItemsAlertData.IsVisible = false;
                }
            }

            // A single Items row collects the ID of every message in the conversation tree, so the
            // tags for all of them come back from one GetItemTags call.
            MultiDiscoveredItemDS multiDiscoveredItemsDS = new MultiDiscoveredItemDS();

            MultiDiscoveredItemDS.ItemsRow multiDiscoveredItemsRow = multiDiscoveredItemsDS.Items.NewItemsRow();
            multiDiscoveredItemsDS.Items.AddItemsRow(multiDiscoveredItemsRow);
            List<DiscoveryItemDS.DiscoveryItemRow> discoveryItemRows = new List<DiscoveryItemDS.DiscoveryItemRow>();
            
            if (m_viewModel.Conversations != null && m_viewModel.Conversations.Count > 0)
            {
                GetFlattenedConversationItems(m_viewModel.Conversations, discoveryItemRows);
                
                foreach (DiscoveryItemDS.DiscoveryItemRow row in discoveryItemRows)
                {
                    multiDiscoveredItemsDS.TheItem.AddTheItemRow(multiDiscoveredItemsRow, (int)row.DiscoveredItemID);
                }

                // When there are no conversations this call is skipped, and ItemTagsData keeps its
                // earlier value.
                ItemTagsDS itemTagsDS = m_model.RBOItems.GetItemTags(multiDiscoveredItemsDS);
                m_viewModel.ItemTagsData = new ItemTagsData(itemTagsDS);
            }
            
            m_view.UpdateConversationView();
        }
        
        /// <summary>
        /// Walks the tree depth first, adding each parent's message before its children. For
        /// example, a chain A replied to by B, replied to by C, yields A, B, C. Entries with a null
        /// message are skipped, but their children are still visited.
        /// </summary>
        private void GetFlattenedConversationItems(IList<ConversationItemsEntity> convItems, IList<DiscoveryItemDS.DiscoveryItemRow> items)
        {
            foreach (ConversationItemsEntity convItem in convItems)
            {
                if (!Object.ReferenceEquals(convItem.Message, null))
                {
                    items.Add(convItem.Message);    
                }

                if (convItem.ChildMessages != null)
                {
                    GetFlattenedConversationItems(convItem.ChildMessages, items);
                }
            }
        }

        /// <summary>
        /// The thread anchor is the item itself when no conversation is selected, and otherwise the
        /// selected conversation's message. The item ID is passed either way, along with the item
        /// cap.
        /// </summary>
        private ObservableCollection<ConversationItemsEntity> GetConversation(int caseId, long itemId, out bool isSuccessful)
        {
            ObservableCollection<ConversationItemsEntity> conversationItems = null;
            long threadId = -1;
            
            //get conversation items
            if (Object.ReferenceEquals(m_viewModel.SelectedConversationItem, null))
            {
                threadId = itemId;
            }
            else
            {
                threadId = m_viewModel.SelectedConversationItem.Message.DiscoveredItemID;
            }

            conversationItems = MiddleTierAccess.ConversationsService.GetConversations(caseId, itemId, threadId, NUMBEROF_MAX_ITEMS, out isSuccessful);
            // Stored here as well as in the out parameter so that LoadConversationView can publish
            // it later.
            m_isGetConversationSuccessful = isSuccessful;
            return conversationItems;
        }

        private string GetNormalisedSubject(int caseId, long itemId)
        {
            return MiddleTierAccess.ConversationsService.GetNormalisedSubject(caseId, itemId);
        }

        private int GetConversationRootItemsCount(int caseId, long itemId)
        {
            return MiddleTierAccess.ConversationsService.GetConversationRootItemsCount(caseId, itemId);
        }

        private bool IsAcquisitionAndAnalysisComplete(int caseId)
        {
            return MiddleTierAccess.ConversationsService.IsConversationAnalysisComplete(caseId);
        }

        public ObservableCollection<ConversationItemsEntity> Conversations
        {
            get { return m_conversations; }
        }

        public ConversationItemsEntity SelectedConversationItem
        {
            get { return m_selectedConversationItem; }
        }

        public string NormalisedSubject
        {
            get { return m_normalisedSubject; }
        }

        public bool IsConversationAnalysisComplete
        {
            get { return m_isConversationAnalysisComplete; }
        }

        public int ConversationRootItemsCount
        {
            get { return m_conversationRootItemsCount; }
        }

        public bool IsGetConversationSuccessful
        {
            get { return m_isGetConversationSuccessful; }
        }
    }
}
