/*
 * Tests the review model and helpers against ServerFake, whose Answers map a method name to a
 * reply and whose Args returns the recorded arguments. Two tests check that the model does not
 * repeat server requests, for canned comments and for escalation reviewers. Others check PageUtils
 * arithmetic, that facet counts from the item set replace counts from all items, and which right
 * the bulk check asks for in escalation mode. Tests in the "RBOClient" collection are not run in
 * parallel with one another.
 */
using System;
using Accelerator.Client.Common;
using Accelerator.Client.Review;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using ALRIDEX.Accelerator.Marking;
using ALRIDEX.Accelerator.Security;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The review model's calls to the server, made through ServerFake as the alternative broker.
    /// (The view model, the bulk operation worker and the edition check load WPF types, so they
    /// are not run here.)
    /// </summary>
    [Collection("RBOClient")]
    public class ReviewItemsTests
    {
        [Fact]
        public void CannedCommentsAreAskedForOnceForAllCases()
        {
            using (var server = new ServerFake())
            {
                var comments = new CannedCommentsDS();
                server.Answers["GetCannedComments"] = args => comments;
                var model = new ReviewModel();

                Assert.Same(comments, model.GetCannedComments());
                Assert.Same(comments, model.GetCannedComments());
                // The server saw the single argument -1, the all-cases value, even though the
                // model was asked twice.
                Assert.Equal(new object[] { -1 }, server.Args("GetCannedComments"));
            }
        }

        /// <summary>
        /// Overrides case lookup so case 40 reads as a hidden-folder child of case 4, and every
        /// other ID reads as unknown (null).
        /// </summary>
        class CaseModel : ReviewModel
        {
            public override CaseEntity GetCaseSummary(int caseID)
            {
                return caseID == 40 ? new CaseEntity { ID = 40, ParentID = 4, FolderType = FolderType.HiddenFolder } : null;
            }
        }

        [Fact]
        public void EscalationReviewersOfAnEscalationCaseAreThoseOfItsParentFetchedOnce()
        {
            using (var server = new ServerFake())
            {
                var reviewers = new Principals();
                server.Answers["GetUsersWithPermissionsInCase"] = args => reviewers;
                var model = new CaseModel();

                Assert.Same(reviewers, model.GetEscalationReviewers(40, 7));
                Assert.Same(reviewers, model.GetEscalationReviewers(4, 8));

                // The one recorded request uses parent case 4 with the first caller's 7, plus 255;
                // asking again for case 4 with 8 is expected to reuse the reviewers fetched for 4.
                Assert.Equal(new object[] { 4, 7, 255 }, server.Args("GetUsersWithPermissionsInCase"));
            }
        }

        [Fact]
        public void PagesEndOnAMultipleOfThePageSize()
        {
            // With a page size of 10, pages are 1-based and end on a multiple of the size. Item 20
            // is the last on page 2, at 0-based position 9, and item 21 starts page 3 at position
            // 0. Page 3, offset 0 maps back to item 21.
            Assert.Equal(2, PageUtils.GetPageForItem(10, 20));
            Assert.Equal(3, PageUtils.GetPageForItem(10, 21));
            Assert.Equal(0, PageUtils.GetItemPositionOnPage(10, 21));
            Assert.Equal(9, PageUtils.GetItemPositionOnPage(10, 20));
            Assert.Equal(21, PageUtils.GetItemNumberFromPageOffset(10, 3, 0));
        }

        [Fact]
        public void CountsInsideTheItemSetWinOverThoseOutsideIt()
        {
            using (var server = new ServerFake())
            {
                // A fixed static integer facet with one value "1", selected, gives the populator
                // one value whose counts it can update.
                Facet facet = new Facet("markstatusid", "Status", FacetValueType.Integer, FacetPopulation.FixedStatic);
                facet.FacetValues.Add(new FacetValue(facet, "1", "status 1", 1));
                facet.SelectValue("1");
                Func<int, FacetValueCountsDS> counts = n =>
                {
                    var ds = new FacetValueCountsDS();
                    ds.FacetValueCounts.AddFacetValueCountsRow("1", "status 1", n, DateTime.Now);
                    return ds;
                };
                // The set query answers 5 and the overall query answers 40, so the count of 5 read
                // below can only have come from the item set.
                server.Answers["GetFacetValuesForSet"] = args => counts(5);
                server.Answers["GetFacetValues"] = args => counts(40);

                // The Items object comes from server.GetRBO, so both count requests reach the
                // fake's answers.
                ReviewFacetValuePopulator.Instance.UpdateCountsFromItemSet(-1, ReviewEscalationMode.StandardReview, new[] { 4 }, -1,
                    server.GetRBO<IRBO_Items>("Items"), 7, new FacetCollection { facet }, facet.FacetValues, null, null, false);

                Assert.Equal(5, facet.FacetValues[0].Count1);
                Assert.True(facet.FacetValues[0].PartOfItemSet);
            }
        }

        /// <summary>
        /// Grants only the escalation bulk right, so a true result below can only come from asking
        /// CanApplyEscalationBulkReviewAction.
        /// </summary>
        class EscalationBulkOnly : Permissions
        {
            public override bool CanApplyBulkReviewAction(int caseID, int proxyID) { return false; }
            public override bool CanApplyEscalationBulkReviewAction(int caseID, int proxyID) { return true; }
        }

        class BulkModel : ReviewModel
        {
            /// <summary>
            /// Returns a new permissions object on each read, and the manager needs nothing else
            /// from the model here.
            /// </summary>
            public override Permissions Permissions { get { return new EscalationBulkOnly(); } }
        }

        [Fact]
        public void BulkReviewInEscalationModeAsksForTheEscalationBulkRight()
        {
            // Only the model is set on the context, so the check below makes no server call
            // through ServerFake.
            var manager = new PermissionsManager(new ReviewPresenterContext { Model = new BulkModel() });

            Assert.True(manager.CanApplyBulkReviewActionInAllCases(ReviewEscalationMode.EscalationReview, new[] { 4 }, -1));
        }
    }
}
