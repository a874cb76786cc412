/*
 * Exposes the four reviewing comment commands as properties for the view to bind to. Each getter
 * fetches its RoutedUICommand from the shared command definitions by its enum member's name. It
 * therefore finds only commands the presenter registered under that same name.
 */
using System.Windows.Input;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Application;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Modules.ReviewingCommentsModule.Views
{
	public class ReviewingCommentsViewCommands : AccCommandBase
	{
		public ReviewingCommentsViewCommands(AccCommandDefinitions commandDefinitions) : base(commandDefinitions)
		{
		}

		public RoutedUICommand CreateReviewingComment
		{
			get
			{
				return GetCommand(ReviewingCommentsViewCommandNames.ReviewingCommentsView_CreateComment.ToString());
			}
		}

		public RoutedUICommand DeleteReviewingComment
		{
			get
			{
				return GetCommand(ReviewingCommentsViewCommandNames.ReviewingCommentsView_DeleteComment.ToString());
			}
		}

		public RoutedUICommand SaveEditReviewingComment
		{
			get
			{
				return GetCommand(ReviewingCommentsViewCommandNames.ReviewingCommentsView_SaveEditComment.ToString());
			}
		}

		public RoutedUICommand CancelEditReviewingComment
		{
			get
			{
				return GetCommand(ReviewingCommentsViewCommandNames.ReviewingCommentsView_CancelEditComment.ToString());
			}
		}
	}
}
