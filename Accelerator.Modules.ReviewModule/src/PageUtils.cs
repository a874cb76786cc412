/*
 * Converts between 1-based item numbers, 1-based page numbers and 0-based positions on a page.
 */
namespace Accelerator.Client.Review
{
    public class PageUtils
    {
        public static int GetPageForItem(int pageSize, int itemNumber)
        {
            // With size 10, item 21 gives page 3. Item 20 also starts at 3 but drops to 2, because
            // it is the last item of page 2.
            int page = (itemNumber / pageSize) + 1;

            if (itemNumber % pageSize == 0)
            {
                --page;
            }
            return page;
        }

        public static int GetItemPositionOnPage(int pageSize, int newItemNumber)
        {
            int indexOnPage = (newItemNumber - 1) % pageSize;

            return indexOnPage;
        }

        public static int GetItemNumberFromPageOffset(int pageSize, int pageNumber, int itemOffset)
        {
            int itemNumber = ((pageNumber - 1) * pageSize) + itemOffset + 1;
            return itemNumber;
        }
    }
}
