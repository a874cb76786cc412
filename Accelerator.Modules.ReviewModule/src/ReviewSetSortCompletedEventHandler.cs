namespace Accelerator.Client.Review
{
    //***************************************************************
    // ReviewSetSortCompletedEventHandler event handler
    //***************************************************************	
    internal delegate void ReviewSetSortCompletedEventHandler(object sender, ReviewSetSortCompletedEventArgs e);
}
