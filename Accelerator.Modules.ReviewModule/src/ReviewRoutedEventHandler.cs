using System.Windows;
using Accelerator.Client.Common;

namespace Accelerator.Client.Review
{
    //***************************************************************
    // ReviewRoutedEventHandler delegate
    //***************************************************************	
    public delegate void ReviewRoutedEventHandler(object sender, ReviewRoutedEventArgs e);
}
