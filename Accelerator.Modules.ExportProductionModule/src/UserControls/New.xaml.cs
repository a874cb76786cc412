/*
 * Keeps the radio buttons of a new-production form and the NewExportProduction object of its data
 * model in step, in both directions. A checked button writes export format flags, production type
 * or PST version into the model, then re-reads the whole model into the buttons. A model change
 * that replaces NewExportProduction triggers the same re-read. The data model is whatever
 * DataContext holds, so nothing happens until a CaseExportProductionSummaryViewDataModel is
 * assigned.
 */
using System.Windows;
using System.Windows.Controls;
using Accelerator.Modules.ExportProductionModule.Views;
using Accelerator.Client.Common;
using System.ComponentModel;

namespace Accelerator.Modules.ExportProductionModule.UserControls
{
    /// <summary>
    /// Interaction logic for New.xaml
    /// </summary>
    public partial class New : UserControl
    {
        public New()
        {
            InitializeComponent();
            DataContextChanged += new DependencyPropertyChangedEventHandler(New_DataContextChanged);
        }

        /// <summary>
        /// Subscribes to property changes of the new context when it is a summary data model; a
        /// context of any other type leaves DataModel null and nothing is subscribed.
        /// </summary>
        void New_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (DataModel != null)
            {
                DataModel.PropertyChanged += new PropertyChangedEventHandler(DataModelChanged);
            }
        }

        void DataModelChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a non-null replacement of the NewExportProduction property itself re-syncs the
            // buttons; other property names are ignored.
            if (DataModel != null && DataModel.NewExportProduction != null && e.PropertyName == "NewExportProduction")
            {
                SetScreenLayoutForNewExportProduction();
            }
        }

        /// <summary>
        /// Null whenever DataContext is not a CaseExportProductionSummaryViewDataModel, which is
        /// why every caller checks it first.
        /// </summary>
        public CaseExportProductionSummaryViewDataModel DataModel
        {
            get { return DataContext as CaseExportProductionSummaryViewDataModel; }
        }

        /// <summary>
        /// Shared Checked handler for the form's radio buttons; the sender is compared by reference
        /// with each named button to choose which model field to write.
        /// </summary>
        private void RadioButtonChecked(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb != null && DataModel != null && DataModel.NewExportProduction !=null)
            {
                // Each export-format button sets all three flags, and since Checked fires on
                // checking, IsChecked.Value is true here: original type gives HTML false, PST
                // true, NSF true; HTML gives true, false, false; MSG gives false, false, true; PST
                // gives false, true, true.
                if(rb == _ExportOptionsExportAsOriginalType)
                {
                    DataModel.NewExportProduction.ExportToHTML = !_ExportOptionsExportAsOriginalType.IsChecked.Value;
                    DataModel.NewExportProduction.ExportToPST = _ExportOptionsExportAsOriginalType.IsChecked.Value;
                    DataModel.NewExportProduction.ExportToNSF = _ExportOptionsExportAsOriginalType.IsChecked.Value;
                }
                else if (rb == _ExportOptionsExportAsHTML)
                {
                    DataModel.NewExportProduction.ExportToHTML = _ExportOptionsExportAsHTML.IsChecked.Value;
                    DataModel.NewExportProduction.ExportToPST = !_ExportOptionsExportAsHTML.IsChecked.Value;
                    DataModel.NewExportProduction.ExportToNSF = !_ExportOptionsExportAsHTML.IsChecked.Value;
                }
                else if (rb == _ExportOptionsExportAsMSG)
                {
                    DataModel.NewExportProduction.ExportToHTML = !_ExportOptionsExportAsMSG.IsChecked.Value;
                    DataModel.NewExportProduction.ExportToPST = !_ExportOptionsExportAsMSG.IsChecked.Value;
                    DataModel.NewExportProduction.ExportToNSF = _ExportOptionsExportAsMSG.IsChecked.Value;
                }
                else if (rb == _ExportOptionsExportAsPST)
                {
                    DataModel.NewExportProduction.ExportToHTML = !_ExportOptionsExportAsPST.IsChecked.Value;
                    DataModel.NewExportProduction.ExportToPST = _ExportOptionsExportAsPST.IsChecked.Value;
                    DataModel.NewExportProduction.ExportToNSF = _ExportOptionsExportAsPST.IsChecked.Value;
                }
                else if (rb == _ExportType)
                {
                    // Type and PSTVersion hold the enum values cast to int and byte, and the
                    // layout method compares them with the same casts.
                    DataModel.NewExportProduction.Type = (int)ALRIDEX.Accelerator.Production.ProductionType.Export;
                }
                else if (rb == _ProductionType)
                {
                    DataModel.NewExportProduction.Type = (int)ALRIDEX.Accelerator.Production.ProductionType.Production;
                }
                else if (rb == _PSTCodingAnsi)
                {
                    DataModel.NewExportProduction.PSTVersion = (byte)ALRIDEX.Accelerator.Production.ProductionPSTVersion.ANSI;
                }
                else if (rb == _PSTCodingUnicode)
                {
                    DataModel.NewExportProduction.PSTVersion = (byte)ALRIDEX.Accelerator.Production.ProductionPSTVersion.Unicode;
                }

                // Re-reading the model makes every button reflect the flags just written,
                // including buttons that depend on the same flags.
                SetScreenLayoutForNewExportProduction();

            }
        } 

        /// <summary>
        /// Derives each button from the model: original type is checked when ExportToHTML is false,
        /// HTML when it is true, MSG when ExportToPST is false, PST when it is true. After choosing
        /// MSG, both original type and MSG therefore show checked.
        /// </summary>
        public void SetScreenLayoutForNewExportProduction()
        {
            if (DataModel != null && DataModel.NewExportProduction != null)
            {
                // Each handler is detached while IsChecked is assigned so the programmatic check
                // does not re-enter RadioButtonChecked, which would write the model and call this
                // method again; it is then reattached.
                _ExportOptionsExportAsOriginalType.Checked -= RadioButtonChecked;
                _ExportOptionsExportAsOriginalType.IsChecked = !DataModel.NewExportProduction.ExportToHTML;
                _ExportOptionsExportAsOriginalType.Checked += RadioButtonChecked;

                _ExportOptionsExportAsHTML.Checked -= RadioButtonChecked;
                _ExportOptionsExportAsHTML.IsChecked = DataModel.NewExportProduction.ExportToHTML;
                _ExportOptionsExportAsHTML.Checked += RadioButtonChecked;

                _ExportOptionsExportAsMSG.Checked -= RadioButtonChecked;
                _ExportOptionsExportAsMSG.IsChecked = !DataModel.NewExportProduction.ExportToPST;
                _ExportOptionsExportAsMSG.Checked += RadioButtonChecked;

                _ExportOptionsExportAsPST.Checked -= RadioButtonChecked;
                _ExportOptionsExportAsPST.IsChecked = DataModel.NewExportProduction.ExportToPST;
                _ExportOptionsExportAsPST.Checked += RadioButtonChecked;

                _ProductionType.Checked -= RadioButtonChecked;
                // A type or PST version button is checked only when the stored value equals its
                // enum value; a value matching neither leaves both unchecked.
                _ProductionType.IsChecked = (DataModel.NewExportProduction.Type == (int)ALRIDEX.Accelerator.Production.ProductionType.Production);
                _ProductionType.Checked += RadioButtonChecked;
                _ExportType.Checked -= RadioButtonChecked;
                _ExportType.IsChecked = (DataModel.NewExportProduction.Type == (int)ALRIDEX.Accelerator.Production.ProductionType.Export);
                _ExportType.Checked += RadioButtonChecked;

                _PSTCodingAnsi.Checked -= RadioButtonChecked;
                _PSTCodingAnsi.IsChecked = DataModel.NewExportProduction.PSTVersion == (byte)ALRIDEX.Accelerator.Production.ProductionPSTVersion.ANSI;
                _PSTCodingAnsi.Checked += RadioButtonChecked;

                _PSTCodingUnicode.Checked -= RadioButtonChecked;
                _PSTCodingUnicode.IsChecked = DataModel.NewExportProduction.PSTVersion == (byte)ALRIDEX.Accelerator.Production.ProductionPSTVersion.Unicode;
                _PSTCodingUnicode.Checked += RadioButtonChecked;
            }
        }
    }
 }
