/*
 * Workspace contract to show, hide or close it, or to show given content.
 */
using System.Windows;


namespace Accelerator.Client.Common.Interface
{
    public interface IAccWorkspace
    {
        void Show();
        void Hide();
        void Close();
        void Show(object content);
    }
}
