namespace Accelerator.Client.Review
{
    //***************************************************************
    // ReviewSetLoadCompletedEventHandler event handler
    //***************************************************************	
    internal delegate void ReviewSetLoadCompletedEventHandler(object sender, ReviewSetLoadCompletedEventArgs e);
}
