/*
 * Code-behind for a WPF dialog derived from AccWindow: the constructor builds its controls from
 * the companion XAML, and cancelling closes the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml.XPath;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.CommonControlsModule;
using System.Xml.Schema;




namespace Accelerator.Modules.RuleBuilder
{
    /// <summary>
    /// Interaction logic for RunRuleOption.xaml
    /// </summary>
    public partial class RunRuleOption : AccWindow
    {
        private const string RERUNPARAM_XML = "<root version='1.0'><overrideManual>{0}</overrideManual></root>";

        public RunRuleOption()
        {
            // Builds the controls declared in the XAML markup; this must run before any named
            // element in this class is touched.
            InitializeComponent();
        }

        #region Event Handlers

        private void Run_Click(object sender, RoutedEventArgs e)
        {
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog and takes no other action.
            Close();
        }
        #endregion        
    }
}
