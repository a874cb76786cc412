namespace ALRIDEX.Accelerator.Messages
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ReviewingCommentsModuleResource
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ReviewingCommentsModuleResource()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ALRIDEX.Accelerator.Messages.Client.ReviewingCommentsModuleResource", typeof(ReviewingCommentsModuleResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string Button_Cancel_Content
        {
            get
            {
                return ResourceManager.GetString("Button_Cancel_Content", resourceCulture);
            }
        }

        public static string Command_CancelComment_Text
        {
            get
            {
                return ResourceManager.GetString("Command_CancelComment_Text", resourceCulture);
            }
        }

        public static string Command_CreateComment_Text
        {
            get
            {
                return ResourceManager.GetString("Command_CreateComment_Text", resourceCulture);
            }
        }

        public static string Command_DeleteComment_Text
        {
            get
            {
                return ResourceManager.GetString("Command_DeleteComment_Text", resourceCulture);
            }
        }

        public static string Command_RefreshData_Text
        {
            get
            {
                return ResourceManager.GetString("Command_RefreshData_Text", resourceCulture);
            }
        }

        public static string Command_SaveComment_Text
        {
            get
            {
                return ResourceManager.GetString("Command_SaveComment_Text", resourceCulture);
            }
        }
        public static string Presenter_DeleteComment_Caption
        {
            get
            {
                return ResourceManager.GetString("Presenter_DeleteComment_Caption", resourceCulture);
            }
        }

        public static string Presenter_DeleteMultipleComment_Confirmation
        {
            get
            {
                return ResourceManager.GetString("Presenter_DeleteMultipleComment_Confirmation", resourceCulture);
            }
        }

        public static string Presenter_DeleteSingleComment_Confirmation
        {
            get
            {
                return ResourceManager.GetString("Presenter_DeleteSingleComment_Confirmation", resourceCulture);
            }
        }

        public static string Presenter_FullComment_Empty
        {
            get
            {
                return ResourceManager.GetString("Presenter_FullComment_Empty", resourceCulture);
            }
        }

        public static string Validation_FullText
        {
            get
            {
                return ResourceManager.GetString("Validation_FullText", resourceCulture);
            }
        }

        public static string Validation_ShortText
        {
            get
            {
                return ResourceManager.GetString("Validation_ShortText", resourceCulture);
            }
        }

        public static string View_EnterFullText
        {
            get
            {
                return ResourceManager.GetString("View_EnterFullText", resourceCulture);
            }
        }

        public static string View_EnterShortText
        {
            get
            {
                return ResourceManager.GetString("View_EnterShortText", resourceCulture);
            }
        }

        public static string View_ListView_SummaryColumnHeader
        {
            get
            {
                return ResourceManager.GetString("View_ListView_SummaryColumnHeader", resourceCulture);
            }
        }

        public static string View_ReviewingComment_Title
        {
            get
            {
                return ResourceManager.GetString("View_ReviewingComment_Title", resourceCulture);
            }
        }

        public static string View_ReviewingCommentsDetailsView_CommentGroup
        {
            get
            {
                return ResourceManager.GetString("View_ReviewingCommentsDetailsView_CommentGroup", resourceCulture);
            }
        }

        public static string View_ReviewingCommentsDetailsView_Content
        {
            get
            {
                return ResourceManager.GetString("View_ReviewingCommentsDetailsView_Content", resourceCulture);
            }
        }

        public static string View_ReviewingCommentsDetailsView_Summary
        {
            get
            {
                return ResourceManager.GetString("View_ReviewingCommentsDetailsView_Summary", resourceCulture);
            }
        }
    }
}
