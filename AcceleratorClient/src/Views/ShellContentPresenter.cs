/*
 * Presents the shell content view and reacts when the active object changes. For the
 * Cases/Departments and Research locations, it first checks that the area's use case is current or
 * that the change is forced. It then reconfigures validity and enablers for the new object and
 * starts the area's desired use case, falling back to the area's default.
 */
using System.Windows;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Common;



namespace Accelerator.AcceleratorClient.Views
{
    public class ShellContentPresenter : AccPresenter
    {
        /// <summary>
        /// The view data model
        /// </summary>
        public ShellContentDataModel ShellContentVDM
        {
            get; 
            set;
        }

        #region | construction |

        public ShellContentPresenter()
        {
        }

        #endregion

        #region | view data model itialisation |

        /// <summary>
        /// Initialises the view data model
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            // This is the only place the data model is created; ShellContentVDM is null until it
            // runs.
            this.ShellContentVDM = new ShellContentDataModel();
        }

        #endregion

        #region | view lifetime |

        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);
        }

        #endregion

        #region | events |

        /// <summary>
        /// Responds to the active object changed event
        /// </summary>
        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            // Location values other than CasesDepartments and Research fall through the switch
            // with no effect.
            switch (args.Location)
            {
                case LocationType.CasesDepartments:
                    // Example: with UC_Research current and ForceChange false, a CasesDepartments
                    // change returns here, and nothing is reconfigured or started.
                    if (AccApplication.Current.AccUseCaseModuleService.CurrentPrimaryUseCase != "UC_Cases" && !args.ForceChange)
                        return;

                    // Both reconfigure calls run before any use case is started, each passing the
                    // new object's type and ID for UC_Cases.
                    AccApplication.Current.AccUseCaseModuleService.UseCasesCollection.ReconfigureValidity("UC_Cases", args.ObjectType, args.ObjectID);
                    AccApplication.Current.AccUseCaseModuleService.UseCasesCollection.ReconfigureEnablers("UC_Cases", args.ObjectType, args.ObjectID);

                    string casesDesiredUseCase = AccApplication.Current.AccUseCaseModuleService.UseCasesCollection.CasesDesiredUseCase;
                    // A null or empty desired use case falls back to starting UC_Cases itself.
                    if (!string.IsNullOrEmpty(casesDesiredUseCase))
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase(casesDesiredUseCase);
                    else
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Cases");
                    break;

                case LocationType.Research:
                    // Same gate as the Cases branch: the change is ignored unless UC_Research is
                    // current or the change is forced.
                    if (AccApplication.Current.AccUseCaseModuleService.CurrentPrimaryUseCase != "UC_Research" && !args.ForceChange)
                        return;

                    AccApplication.Current.AccUseCaseModuleService.UseCasesCollection.ReconfigureValidity("UC_Research", args.ObjectType, args.ObjectID);
                    AccApplication.Current.AccUseCaseModuleService.UseCasesCollection.ReconfigureEnablers("UC_Research", args.ObjectType, args.ObjectID);

                    string researchDesiredUseCase = AccApplication.Current.AccUseCaseModuleService.UseCasesCollection.ResearchDesiredUseCase;
                    // A null or empty desired use case falls back to starting UC_Research.
                    if (!string.IsNullOrEmpty(researchDesiredUseCase))
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase(researchDesiredUseCase);
                    else
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Research");
                    break;
            }
        }

          
        #endregion

    }

}
