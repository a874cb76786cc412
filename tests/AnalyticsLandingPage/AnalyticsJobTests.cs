using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The middle-tier calls of the analytics landing page: enabling analytics for a case, its
    /// ingestion counts and the retry of its failed items.
    /// </summary>
    [Collection("RBOClient")]
    public class AnalyticsJobTests
    {
        [Fact]
        public void EnablingAnalyticsSendsTheEnableCommandForTheCase()
        {
            using (var server = new ServerFake())
            {
                // The cases cache reload that follows the command needs the user's whole permission
                // set, which the fake does not serve.
                Record.Exception(() => AnalyticsService.EnableAnalytics(new CaseEntity { ID = 12 }));

                var message = (NotificationMessage)server.Args("SendNotification")[0];
                Assert.Equal(12, message.CaseID);
                Assert.Equal((int)ActionType.Command, message.ActionType);
                Assert.Equal((int)Job_Type.EnableAnalytics, message.JobType);
                Assert.Equal((int)JobStatus.EnablingAnalytics, message.JobStatus);
            }
        }

        [Fact]
        public void IngestionTotalIsRebuiltFromTheIngestedCountsWhenTheCountsQueryFails()
        {
            using (var server = new ServerFake())
            {
                // The fake leaves both out flags false: the counts query failed.
                server.Answers["GetStatus"] = args => new AnalyticsStatusEntity
                {
                    TotalSuccessfullyIngested = 70, TotalPermanentFailedIngestion = 20, TotalTemporaryFailedIngestion = 10
                };

                AnalyticsStatusEntity status = AnalyticsService.GetAnalyticsStatus(new CaseEntity { ID = 12 });

                Assert.Equal(12, server.Args("GetStatus")[0]);
                Assert.Equal(100, status.TotalItemsForAnalysis);
                Assert.Equal(100, status.PercentIngested);
            }
        }

        [Fact]
        public void RetryingFailedItemsResetsThemThenQueuesTheirIngestionWithTheCurrentState()
        {
            using (var server = new ServerFake())
            {
                server.Answers["GetState"] = args => new AnalyticsStateEntity { Status = JobStatus.AnalyticsPaused };

                AnalyticsService.ResetAndRetryFailedItems(new CaseEntity { ID = 12 });

                Assert.Equal(12, server.Args("ResetFailedItems")[0]);
                var message = (NotificationMessage)server.Args("SendNotification")[0];
                Assert.True(server.Calls.FindIndex(c => c.MethodName == "ResetFailedItems") < server.Calls.FindIndex(c => c.MethodName == "SendNotification"));
                Assert.Equal((int)ActionType.Operation, message.ActionType);
                Assert.Equal((int)Job_Type.AddItems, message.JobType);
                Assert.Equal((int)JobStatus.AnalyticsPaused, message.JobStatus);
            }
        }
    }
}
