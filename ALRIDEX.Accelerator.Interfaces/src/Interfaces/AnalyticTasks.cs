/*
 * Analytics task kinds numbered 1 to 7; default 0 matches none of them.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum AnalyticTasks
    {
        AddItemsJob = 1,
        DirectorySyncTask = 2,
        IngestionTask = 3,
        RuleEngineTask = 4,
        ConversationAnalysisTask = 5,
        DeleteItemsJob = 6,
        StateMachine = 7
    }
}
