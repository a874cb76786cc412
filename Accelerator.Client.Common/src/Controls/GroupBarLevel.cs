/*
 * Two group bar levels; Title is 0 and is the default.
 */
using System.Windows;

namespace Accelerator.Client.Common.Controls
{
    public enum GroupBarLevel
    {
        Title,
        Section
    };
}
