/*
 * Base control for review views that provides a shared bubbling review event carrying a name and a
 * tag, helpers to raise it, and printing. The instance overloads all reach the static overload
 * with the control as source, so handlers up the element tree tell events apart by Name. Print
 * works on whatever PrintTarget returns, which is the control itself unless a subclass overrides
 * it.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Printing;
using System.Windows.Documents;
using System.Windows.Xps;
using Accelerator.Client.Review;
using System.Windows.Data;
using Accelerator.Client.Common.Controls;
using System.Windows.Threading;
using Accelerator.Client.Common;
using System.IO;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Review
{
	public class ReviewUserControlBase : UserControl
	{
		/// <summary>
		/// One routed event is shared by every review control; ReviewRoutedEventHandler handlers
		/// receive the Name and Tag set below.
		/// </summary>
		public static readonly RoutedEvent AcceleratorReviewEvent = EventManager.RegisterRoutedEvent("AcceleratorReview",
			RoutingStrategy.Bubble, typeof(ReviewRoutedEventHandler), typeof(ReviewUserControlBase));
		public event ReviewRoutedEventHandler ReviewEvent
		{
			add { AddHandler(AcceleratorReviewEvent, value); }
			remove { RemoveHandler(AcceleratorReviewEvent, value); }
		}
		/// <summary>
		/// The event is raised on src, so it bubbles from that element rather than from the caller.
		/// </summary>
		public static void RaiseReviewEvent(UIElement src, string name, object tag)
		{
			ReviewRoutedEventArgs args = new ReviewRoutedEventArgs();
			args.RoutedEvent = ReviewUserControlBase.AcceleratorReviewEvent;
			args.Source = src;
			args.Name = name;
			args.Tag = tag;
			src.RaiseEvent(args);
		}
		public static void RaiseReviewEvent(UIElement src, string name)
		{
			RaiseReviewEvent(src, name, null);
		}
		protected virtual void RaiseReviewEvent(string name)
		{
			RaiseReviewEvent(name, null);
		}
		protected virtual void RaiseReviewEvent(string name, object tag)
		{
			RaiseReviewEvent(this, name, tag);
		}
		protected virtual object PrintTarget
		{
			get { return this; }
		}
		/// <summary>
		/// Print the control in a suitable way
		/// </summary>
		public virtual void Print()
		{
			object target = PrintTarget;

			if (target == null)
				return;

			// Targets of any other type are ignored. A Visual takes priority when the target is
			// also an IDocumentPaginatorSource.
			if (target is Visual || target is IDocumentPaginatorSource)
			{
				Visual vis = target as Visual;

				IDocumentPaginatorSource ipds = target as IDocumentPaginatorSource;

				if (vis != null)
				{
					// show print dialog
					var dlg = new PrintDialog();
					dlg.PageRangeSelection = PageRangeSelection.AllPages;
					dlg.UserPageRangeEnabled = true;
					// Prints only after the user confirms, using the main window's title as the
					// job description.
					if (dlg.ShowDialog() == true)
						dlg.PrintVisual(vis, MainWindow.Title);
				}
				else
				{
					PrintDocumentImageableArea area = null;
					// This overload shows the print dialog itself and returns null when the user
					// cancels, in which case nothing is written.
					XpsDocumentWriter xpsDocumentWriter = PrintQueue.CreateXpsDocumentWriter(ref area);

					if (xpsDocumentWriter != null)
					{
						xpsDocumentWriter.Write(ipds.DocumentPaginator);
					}
				}
			}
		}
		protected virtual ReviewViewModel ViewModel
		{
			// Direct cast: it throws when DataContext is of another type and returns null when
			// DataContext is unset.
			get { return (ReviewViewModel)DataContext; }
		}
		protected virtual AccWindow MainWindow
		{
			get
			{
				return AccApplication.Current.MainWindow as AccWindow;
			}
		}
		/// <summary>
		/// Source is the DataContext at call time, so the binding does not follow later DataContext
		/// changes.
		/// </summary>
		protected Binding CreateBinding(string path)
		{
			return new Binding()
			{
				Source = DataContext,
				Path = new PropertyPath(path)
			};
		}
	}
}
