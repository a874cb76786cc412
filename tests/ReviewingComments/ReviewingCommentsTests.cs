/*
 * Checks that a reviewing comment fails validation while its full comment is empty, with the
 * Presenter_FullComment_Empty resource text, and passes once the full comment is set.
 */
using Accelerator.Client.Common;
using Accelerator.Modules.ReviewingCommentsModule.Views;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    public class ReviewingCommentsTests
    {
        [Fact]
        public void CommentIsSavedOnlyWithItsFullText()
        {
            ReviewingCommentsViewDataModel model = new ReviewingCommentsViewDataModel();
            // Every text field starts empty, so the first Validate must report the full-comment
            // error.
            model.ActiveReviewingComment.Data = new ReviewingCommentEntity(-1, string.Empty, -1, string.Empty, string.Empty);

            model.Validators.Validate(true);
            Assert.True(model.Validators.ContainsErrors);
            Assert.Equal(MyRes.Get("Presenter_FullComment_Empty"), model.Valid_FullText.Description);

            // The short text may stay blank: saving takes it from the full text.
            model.ActiveReviewingComment.Data.FullComment = "Not relevant to the matter";
            model.Validators.Validate(true);
            Assert.False(model.Validators.ContainsErrors);
        }
    }
}
