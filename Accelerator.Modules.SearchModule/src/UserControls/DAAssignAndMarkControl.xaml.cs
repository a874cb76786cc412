/*
 * Code-behind for a control derived from AccUserControl; it only loads its XAML-defined content in
 * the constructor and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using ALRIDEX.Accelerator;
using ALRIDEX.Accelerator.Common;

using System.Windows.Controls.Primitives;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common;


namespace Accelerator.Modules.SearchModule.UserControls
{
    /// <summary>
    /// Interaction logic for DAAssignAndMarkControl.xaml
    /// </summary>
    public partial class DAAssignAndMarkControl : AccUserControl
    {
        public DAAssignAndMarkControl()
        {
            InitializeComponent();
        }
    }
}
