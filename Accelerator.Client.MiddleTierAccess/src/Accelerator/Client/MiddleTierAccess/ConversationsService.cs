using System;
using System.Collections.ObjectModel;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Items;
using System.Data;
using System.Collections.Generic;

namespace Accelerator.Client.MiddleTierAccess
{
    public class ConversationsService : MiddleTierAccessBase
    {
        /// <summary>
        /// Gets the conversations.
        /// </summary>
        /// <param name="caseId">The caseid.</param>
        /// <param name="itemId">The item id.</param>
        /// <param name="selectedItemId">The selected item id.</param>
        /// <param name="numberOfMaxItems">The numberOfMaxItems.</param>
        /// <param name="isSuccessful">Indicates whether the service was successful.</param>
        /// <returns>A tree of conversations.</returns>
        public static ObservableCollection<ConversationItemsEntity> GetConversations(int caseId, long itemId, long selectedItemId, int numberOfMaxItems, out bool isSuccessful)
        {
            ObservableCollection<ConversationItemsEntity> result = null;
            try
            {
                IRBO_Conversations configInterface = RBOClientInstance.GetRBO<IRBO_Conversations>("conversations");
                DiscoveryItemDS ds = configInterface.GetConversations(caseId, itemId, numberOfMaxItems);
                // With no tables, the result stays null but isSuccessful is still true, so null
                // does not mean failure.
                if (ds != null && ds.Tables.Count > 0)
                {
                    result = BuildTree(ds, itemId, selectedItemId);
                }

                isSuccessful = true;
            }
            catch (Exception ex)
            {
                // The out parameter must be set on every path; false here marks a failed call,
                // unlike a call that succeeds with an empty result.
                isSuccessful = false;
                HandleException(ex);
            }
            return result;
        }

        /// <summary>
        /// Gets the normalised subject.
        /// </summary>
        /// <param name="caseId">The caseid.</param>
        /// <param name="itemId">The selected item</param>
        /// <returns>The normalised subject of the current email.</returns>
        public static string GetNormalisedSubject(int caseId, long itemId)
        {
            string result = string.Empty;
            try
            {
                IRBO_Conversations configInterface = RBOClientInstance.GetRBO<IRBO_Conversations>("conversations");
                result = configInterface.GetNormalisedSubject(caseId, itemId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return result;
        }


        /// <summary>
        /// Gets the number of root items in a conversation.
        /// </summary>
        /// <param name="caseId">The caseid.</param>
        /// <param name="itemId">The selected item</param>
        /// <returns>The number of root item in a conversation.</returns>
        public static int GetConversationRootItemsCount(int caseId, long itemId)
        {
            int result = 0;
            try
            {
                IRBO_Conversations configInterface = RBOClientInstance.GetRBO<IRBO_Conversations>("conversations");
                result = configInterface.GetConversationRootItemsCount(caseId, itemId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return result;
        }

        /// <summary>
        /// Gets whether the conversation analysis has been performed
        /// </summary>
        /// <param name="caseId">The CaseID</param>
        /// <returns></returns>
        public static bool IsConversationAnalysisComplete(int caseId)
        {
            bool complete = false;
            try
            {
                IRBO_Conversations configInterface = RBOClientInstance.GetRBO<IRBO_Conversations>("conversations");
                complete = configInterface.IsConversationAnalysisComplete(caseId);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return complete;
        }

        /// <summary>
        /// Builds the tree.
        /// </summary>
        /// <param name="ds">The ds.</param>
        /// <param name="selectedItem">The selected item.</param>
        /// <param name="selectedItemId">The selected item id.</param>
        /// <returns>Observable collection of conversation root items.</returns>
        private static ObservableCollection<ConversationItemsEntity> BuildTree(DiscoveryItemDS ds, long selectedItem, long selectedItemId)
        {
            ObservableCollection<ConversationItemsEntity> childItems = new ObservableCollection<ConversationItemsEntity>();
            // Rows with ParentItemID 0 are the roots of the conversation. They are ordered by
            // DiscoveredItemID so the root order stays stable between loads.
            DataRow[] dataRows = ds.Tables[0].Select("ParentItemID = 0", "DiscoveredItemID ASC");

            foreach (DataRow dataRow in dataRows)
            {
                DiscoveryItemDS.DiscoveryItemRow dataRowToProcess = (DiscoveryItemDS.DiscoveryItemRow)dataRow;
                ConversationItemsEntity conversationItem = new ConversationItemsEntity();
                conversationItem.Message = dataRowToProcess;
                conversationItem.MarkStatusId = dataRowToProcess.MarkStatusID;

                // mark the selected item
                if (dataRowToProcess.DiscoveredItemID == selectedItemId)
                {
                    conversationItem.IsSelected = true;
                }
                else
                {
                    conversationItem.IsSelected = false;
                }

                // Builds the whole subtree under each root before the root is added.
                FillChildItems(ds, dataRowToProcess, ref conversationItem, selectedItem, selectedItemId);

                childItems.Add(conversationItem);
            }

            return childItems;
        }


        /// <summary>
        /// Fills the child items.
        /// </summary>
        /// <param name="ds">The ds.</param>
        /// <param name="dataRowToProcess">The parent row.</param>
        /// <param name="parentItem">The parent node.</param>
        /// <param name="selectedItem">The selected item.</param>
        /// <param name="selectedItemId">The selected item id.</param>
        private static void FillChildItems(DiscoveryItemDS ds, DiscoveryItemDS.DiscoveryItemRow dataRowToProcess, ref ConversationItemsEntity parentItem, long selectedItem, long selectedItemId)
        {
            // Children are selected without a sort order, so sibling order follows the row order
            // of the DataTable.
            string expression = string.Format("ParentItemID = {0}", dataRowToProcess.DiscoveredItemID);
            DataRow[] dataRows = ds.Tables[0].Select(expression);

            foreach (DataRow dataRow in dataRows)
            {
                DiscoveryItemDS.DiscoveryItemRow childDataRow = (DiscoveryItemDS.DiscoveryItemRow)dataRow;

                ConversationItemsEntity childItem = new ConversationItemsEntity();
                childItem.Message = childDataRow;
                childItem.MarkStatusId = childDataRow.MarkStatusID;
                // The Parent link is set before recursing, so the ancestor walk below can reach
                // the root.
                childItem.Parent = parentItem; // update the parent

                if (parentItem.ChildMessages == null)
                {
                    parentItem.ChildMessages = new List<ConversationItemsEntity>();
                }
                parentItem.ChildMessages.Add(childItem);

                if (childDataRow.DiscoveredItemID == selectedItemId)
                {
                    childItem.IsSelected = true;

                    // expand with all its parents
                    ConversationItemsEntity tempItem = childItem.Parent;
                    while (tempItem != null)
                    {
                        tempItem.IsExpanded = true;
                        tempItem = tempItem.Parent;
                    }
                }
                else
                {
                    childItem.IsSelected = false;
                }

                // Recursion depth equals the depth of the reply chain. A row whose ParentItemID
                // points back to one of its own descendants would recurse without end.
                FillChildItems(ds, childDataRow, ref childItem, selectedItem, selectedItemId);
            }
        }
    }
}
