/*
 * Read-only view for a search. It satisfies the create-view contract, but both picker dialog
 * methods throw NotSupportedException. Its data context must be a search create data model and its
 * presenter a search create presenter, since the private properties reach both by casting. On
 * load, it makes itself the presenter's command binding element and common dialog view before the
 * base load handler runs. If component initialization fails, the error is traced and then
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Search;
using Microsoft.Samples.KMoore.WPFSamples.DateControls;

namespace Accelerator.Modules.SearchModule.Views
{
    public partial class SearchReadonlyView : AccView, ISearchCreateView
    {
        #region Properties
        //******************************************************
        //*
        //*  Properties
        //*
        //******************************************************
        private SearchCreateViewDataModel CreateViewdata { get { return (SearchCreateViewDataModel) this.DataContext; } }

        /// <summary>
        /// Casts Presenter, so any other presenter type throws when this property is read.
        /// </summary>
        private SearchCreatePresenter typedPresenter { get { return (SearchCreatePresenter) this.Presenter; } }

        #endregion

        #region SearchReadonlyView

        //******************************************************
        //*
        //*  Constructors
        //*
        //******************************************************

        public SearchReadonlyView()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                ATrace.WriteLine(this, ATraceLevel.Error, "Error in InitializeComponent({0}", e.Message);
                // The bare throw keeps the original stack trace, so the caller still gets the
                // failure after it is traced.
                throw;
            }
        }

        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            // Reading typedPresenter casts the presenter, so a presenter of the wrong type fails
            // here at load time, before the bindings are set.
            Presenter = typedPresenter; // Necessary for Command inheritance
            Presenter.CommandBindingElement = this;
            Presenter.CommonDialogView = this;

            base.View_Loaded(sender, e);
        }

        public bool RaiseTargetPickerDialog(int caseID, List<string> terms)
        {
            throw new NotSupportedException();
        }

        public bool RaiseHotwordPickerDialog(SearchCreateViewDataModel viewData, List<string> terms)
        {
            throw new NotSupportedException();
        }

        #endregion

    }
}
