using System;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.MiddleTierAccess
{
	/// <summary>
	/// Represents the middle tier access to ReviewingCommentsService related actions.
	/// </summary>
	public class ReviewingCommentsService : MiddleTierAccessBase
	{
		/// <summary>
		/// This method gets the review comments.
		/// </summary>
		public static ReviewingCommentEntity[] GetReviewingComments()
		{
			// Stays null on a handled failure, so callers must check for null as well as an empty
			// array.
			ReviewingCommentEntity[] result = null;

			try
			{
				var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_ReviewingComments>("ReviewingComments");
				result = rbo.GetReviewingComments();

			}
			catch (Exception e)
			{
				HandleException(e);
			}
			return result;

		}

		/// <summary>
		/// This method deletes a review comment.
		/// </summary>
		/// <param name="cannedCommentID">The canned comment ID.</param>
		public static void DeleteReviewComment(int cannedCommentID)
		{
			try
			{
				// The ID is passed as given; nothing here checks that it exists or is positive.
				var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_ReviewingComments>("ReviewingComments");
				rbo.DeleteReviewingComment(cannedCommentID);
			}
			catch (Exception e)
			{
				HandleException(e);
			}
		}

		/// <summary>
		/// This method inserts a review comment.
		/// </summary>
		public static int CreateReviewComment(ReviewingCommentEntity newEntity)
		{
			// Unlike the get and delete methods, this has no try block, so lookup and remote
			// errors propagate straight to the caller.
			var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_ReviewingComments>("ReviewingComments");
			// Returns the int result of the remote create unchanged.
			var result = rbo.CreateReviewingComment(newEntity);
			return result;
		}

		/// <summary>
		/// This method updates a review comment.
		/// </summary>
		public static void UpdateReviewComment(ReviewingCommentEntity reviewingCommentEntity)
		{
			// Also without a try block, so failures reach the caller instead of HandleException.
			var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_ReviewingComments>("ReviewingComments");
			rbo.UpdateReviewingComment(reviewingCommentEntity);

		}
	}
}
