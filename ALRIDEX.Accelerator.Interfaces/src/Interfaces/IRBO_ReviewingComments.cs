/*
 * Declares the service contract for creating, reading, updating and deleting reviewing comments.
 */
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
	[ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
	[ServiceKnownType(typeof(ReviewingCommentEntity))]
	public interface IRBO_ReviewingComments
	{
		[OperationContract]
		ReviewingCommentEntity[] GetReviewingComments();

		[OperationContract]
		void DeleteReviewingComment(int reviewingCommentID);

		/// <summary>
		/// Returns an int for the created comment, since the entity passed in is a serialized copy
		/// the client does not see updated.
		/// </summary>
		[OperationContract]
		int CreateReviewingComment(ReviewingCommentEntity newEntity);

		[OperationContract]
		void UpdateReviewingComment(ReviewingCommentEntity reviewingCommentEntity);
	}
}
