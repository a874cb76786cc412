using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Do not use this panel in Shell area. This panel is applicable to a sub panel where the
    /// height of this panel can be changed dynamically and can have scroll bars depends on total content area.
    /// Root(Shell) area is big enough to display the content and fixed in size.
    /// 
    /// Dock wrap panel with 2 items which works like DockPanel when the width of Panel is greater or equal to
    /// required width of two items. Otherwise, it works like vertical StackPanel.
    /// e.g., one listview and Pie chart - this panel will be useful. If width is big enough like display device '
    /// width, Listview on the left and pie chart is displayed on the right.
    /// Otherwise, listview on the  top, pie chart is displayed on bottom
    ///        <mycontrol:TwoItemDockWrapPanel HorizontalAlignment="Stretch" VerticalAlignment="Top">
    ///            <ListView Name="lstView" VerticalAlignment="Top"></ListView>
    ///            <StackPanel HorizontalAlignment="Center" VerticalAlignment="Center"
    ///                   Margin="10,5,10,10">
    ///                 <Ellipse Width="300" Height="200" Fill="Red" /> 
    ///        </StackPanel>
    ///    </mycontrol:TwoItemDockWrapPanel>
    /// </summary>
    public class TwoItemDockWrapPanel : Panel
    {
        protected override Size MeasureOverride(Size availableSize)
        {
            // The layout only works with two children; any other count throws during measure and
            // arrange alike.
            if (Children.Count != 2)
                throw new Exception("Must have exactly two children!");

            //Get a reference to the (two) children
            UIElement child1 = Children[0];
            UIElement child2 = Children[1];
            //Create a new size to measure them in
            Size newsize = new Size(double.PositiveInfinity, double.PositiveInfinity);
            //Do each child's measure. This allows each child to decide its own size.
            child1.Measure(newsize);
            child2.Measure(newsize);

            //If the desired width of the two children are less than availableSize.Width(which means we need to 
            //display the DockPanel-like display), we'll want the desired width and the maximum height.  
            //If they can't both fit in this space, they will want it in a StackPanel-like display,
            //in that case, we'll want their combined height, and the maximum width.
            double width = child1.DesiredSize.Width + child2.DesiredSize.Width;
            // Needs strictly more width than the two children together. Example: 300 plus 200 in
            // an available width of 500 gives a stacked layout.
            bool asDocked = width < availableSize.Width;
            //If we're displaying it Horizontally (with DockPanel), we need to take the maximum height.
            //Otherwise we're displaying it vertically (with StackPanel), we need to take the combined height
            Size mysize = asDocked ?
                new Size(width, Math.Max(child1.DesiredSize.Height, child2.DesiredSize.Height)) :
                new Size(Math.Max(child1.DesiredSize.Width, child2.DesiredSize.Width),
                child1.DesiredSize.Height + child2.DesiredSize.Height);

            //return this desired size so our parent knows how much space it WILL take up if it can.
            return mysize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            if (Children.Count != 2)
                throw new Exception("Must have exactly two children!");

            //Get a reference to the (two) children
            UIElement child1 = Children[0];
            UIElement child2 = Children[1];

            //If the desired size of the two children is less than finalSize.Width, we'll display it horizontally
            double width = child1.DesiredSize.Width + child2.DesiredSize.Width;
            // Uses the same test as MeasureOverride, but against the final width, which can differ
            // from the width offered during measure.
            bool asDocked = width < finalSize.Width;

            if (asDocked)
            {
                //Layout as horizontal dock
                //"Dock" the first element with its own size. 
                //We never stretch the first element.
                Rect rc1 = new Rect(new Point(0, 0), child1.DesiredSize);
                child1.Arrange(rc1);
                //"Dock" the second item to the right. 
                Rect rc2 = new Rect(new Point(finalSize.Width - child2.DesiredSize.Width,0), child2.DesiredSize);
                child2.Arrange(rc2);
            }
            else
            {
                //Layout as stackpanel
                // "dock" the first child as a stack
                Rect rc1 = new Rect(new Point(0, 0), child1.DesiredSize);
                child1.Arrange(rc1);
                // "dock" the second child below first child
                Rect rc2 = new Rect(new Point(0, child1.DesiredSize.Height), child2.DesiredSize);
                child2.Arrange(rc2);
            }

            //Return the final size we are actually taking
            return finalSize;
        }
    }
}
