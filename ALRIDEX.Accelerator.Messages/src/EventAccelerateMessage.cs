namespace ALRIDEX.Accelerator.Messages
{
    /// <summary>
    /// Category keys of the client's confirmation dialogs, under which a user's choice not to see
    /// a question again is kept.
    /// </summary>
    public static class EventAccelerateMessage
    {
        public const string AccCustomDialog_DepartmentUsers_Remove = "AccCustomDialog_DepartmentUsers_Remove";
    }
}
