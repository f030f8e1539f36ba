/*
 * Backs a WPF screen where a user enters Subiekt ERP and SQL Server connection settings, exposing
 * bindable properties and commands. The constructor builds all five commands around one shared
 * argument object that holds this view model and a callback writing ScreenActionText. Test, save
 * and backend-test commands are wrapped in BackroundProcessingCommand with a caption, while
 * operator listing and refresh are stored as they are. Each setter raises PropertyChanged for its
 * own name and for every derived property that reads it, so computed flags and visibilities
 * refresh in bindings. The view model also listens to its own PropertyChanged, so selecting a
 * company lists that company's operators.
 */
using CloudStairsClientConfigUi;
using CloudStairsClientConfigUi.Wpf;
using CloudStairsClientConfigUiCommon.Infrastructure.Model;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Subiekt.Infrastructure.Wpf
{
    public class SubiektConnectionViewModel : INotifyPropertyChanged, IScreenViewModel, IStatusViewModel, IRefreshableScreen
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private string _DisplayDescription = Resources.Strings.PrivacyInformation;
        private string _screenStatusText = Resources.Strings.GetStatus;
        private bool _IsOperationInProgress;
        private string _ScreenActionText;
        private bool _IsScreenActionWarningStatus;
        /// <summary>
        /// The collection instance is readonly, so the getter keeps returning the object the view
        /// first bound to, and bindings follow its contents through collection-change events.
        /// </summary>
        private readonly ObservableCollection<string> _erpCompanyNames = new ThreadSafeObservableCollection<string>();
        private string _ErpCompanyName;
        private string _ErpUserName;
        private string _ErpUserPassword;
        private string _ErpSqlServer;
        /// <summary>
        /// When true, BackendAllRequiredDataEntered no longer requires an SQL user name.
        /// </summary>
        private bool _IsErpSqlWindowsAuth;
        private string _ErpSqlUserName;
        private string _ErpSqlUserPassword;
        private readonly ObservableCollection<string> _erpOperators = new ThreadSafeObservableCollection<string>();
        private readonly ICommand _testErpCommand;
        private readonly ICommand _saveErpCommand;
        private readonly ICommand _testErpBackendCommand;
        private readonly ICommand _listErpOperatorsCommand;
        private int _ProgressValue;
        private ICommand _refreshDataCommandDirectCall;
        private bool _isScreenWarningStatus;

        public SubiektConnectionViewModel(Func<ICommand> runEndPointCommand)
        {
            // All commands share this argument object, so any of them can report progress text
            // through the callback, which sets ScreenActionText and raises its notification.
            var commandPar = new CloudStairsClientConfigUi.Commands.CommandBasicArgs<SubiektConnectionViewModel>(this, (t) => { this.ScreenActionText = t; });
            _listErpOperatorsCommand = new CloudStairsClientConfigUi.Commands.SimpleCommands.ListErpOperatorsCommand(commandPar);
            // Each wrapped command gets this view model and a resource caption along with the
            // inner command it runs.
            _testErpBackendCommand = new BackroundProcessingCommand(this, Resources.Strings.SubiektDatabaseConnectionTest, new CloudStairsClientConfigUi.Commands.CompoundCommands.TestErpBackendProcessCommand(commandPar));
            _testErpCommand = new BackroundProcessingCommand(this, Resources.Strings.SubiektConnectionTest,  new CloudStairsClientConfigUi.Commands.CompoundCommands.TestErpConnectionProcessCommand(commandPar));
            _saveErpCommand = new BackroundProcessingCommand(this, Resources.Strings.SavedSubiektConnectionData, new CloudStairsClientConfigUi.Commands.CompoundCommands.SaveErpConnectionProcessCommand(commandPar));
            // Refresh stays unwrapped, and RefreshConfigurationSync calls this same instance's
            // Execute directly.
            _refreshDataCommandDirectCall = new CloudStairsClientConfigUi.Commands.CompoundCommands.RefreshDataProcessCommand(commandPar);

            // The handler runs for every property notification but acts only on ErpCompanyName.
            // Because that setter never compares values, assigning the same company again lists
            // operators again.
            this.PropertyChanged += (a, b) =>
            {
                if (b.PropertyName == "ErpCompanyName" && _listErpOperatorsCommand.CanExecute(null))
                {
                    // The finally block sets the completion text and progress to 100 even when
                    // listing throws. The exception still propagates out of the ErpCompanyName
                    // setter to whoever assigned it.
                    try
                    {
                        _listErpOperatorsCommand.Execute(null);
                    }
                    finally
                    {
                        this.ScreenActionText = Resources.Strings.GetSubiektOperatorIsComplete;
                        this.ProgressValue = 100;
                    }
                }
            };
            // Going through the setter raises both progress notifications, so
            // IsNoOperationInProgress starts as true for bindings.
            this.IsOperationInProgress = false;
        }

        public void RefreshConfigurationSync()
        {
            this._refreshDataCommandDirectCall.Execute(null);

        }



        public string DisplayDescription
        {
            get
            {
                return _DisplayDescription;
            }
            set
            {
                _DisplayDescription = value;
                this.NotifyPropertyChanged("DisplayDescription");
            }
        }

        public bool IsOperationInProgress
        {
            get
            {
                return _IsOperationInProgress;
            }
            set
            {
                _IsOperationInProgress = value;
                this.NotifyPropertyChanged("IsOperationInProgress");
                // IsNoOperationInProgress has no backing field, so it must be announced here or
                // bindings to it would go stale.
                this.NotifyPropertyChanged("IsNoOperationInProgress");
            }
        }


        public bool IsNoOperationInProgress
        {
            get
            {
                return !IsOperationInProgress;
            }
        }


        public string ScreenActionText
        {
            get
            {
                return _ScreenActionText;
            }
            set
            {
                _ScreenActionText = value;
                this.NotifyPropertyChanged("ScreenActionText");
            }
        }

        public bool IsScreenActionWarningStatus
        {
            get
            {
                return _IsScreenActionWarningStatus;
            }
            set
            {
                _IsScreenActionWarningStatus = value;
                this.NotifyPropertyChanged("IsScreenActionWarningStatus");
            }
        }




        public string ScreenStatusText
        {
            get
            {
                return _screenStatusText;
            }
            set
            {
                _screenStatusText = value;
                this.NotifyPropertyChanged("ScreenStatusText");
            }
        }



        /// <summary>
        /// ScreenWarningVisibility and ScreenOkVisibility are always opposite, so exactly one of
        /// the two panels shows. Their notifications come from the IsScreenWarningStatus setter.
        /// </summary>
        public Visibility ScreenWarningVisibility
        {
            get
            {
                return IsScreenWarningStatus ? Visibility.Visible : Visibility.Collapsed;
            }
        }


        public Visibility ScreenOkVisibility
        {
            get
            {
                return IsScreenWarningStatus ? Visibility.Collapsed : Visibility.Visible;
            }
        }




        public ObservableCollection<string> ErpCompanyNames
        {
            get
            {
                return this._erpCompanyNames;
            }
        }



        public ObservableCollection<string> ErpOperators
        {
            get
            {
                return this._erpOperators;
            }
        }



        public string ErpCompanyName
        {
            get
            {
                return _ErpCompanyName;
            }
            set
            {
                _ErpCompanyName = value;
                // ServiceAllRequiredDataEntered is raised before ErpCompanyName, so the
                // required-data flag updates before the constructor's handler starts the operator
                // listing.
                NotifyPropertyChanged("ServiceAllRequiredDataEntered");
                NotifyPropertyChanged("ErpCompanyName");
            }
        }

        public string ErpUserName
        {
            get
            {
                return _ErpUserName;
            }
            set
            {
                _ErpUserName = value;
                NotifyPropertyChanged("ErpUserName");
                NotifyPropertyChanged("ServiceAllRequiredDataEntered");
            }
        }


        /// <summary>
        /// The password is not part of any required-data check, so only its own name is raised.
        /// </summary>
        public string ErpUserPassword
        {
            get
            {
                return _ErpUserPassword;
            }
            set
            {
                _ErpUserPassword = value;
                NotifyPropertyChanged("ErpUserPassword");
            }
        }

        public string ErpSqlServer
        {
            get
            {
                return _ErpSqlServer;
            }
            set
            {
                _ErpSqlServer = value;
                NotifyPropertyChanged("ErpSqlServer");
                NotifyPropertyChanged("ServiceAllRequiredDataEntered");
            }
        }


        public bool IsErpSqlWindowsAuth
        {
            get
            {
                return _IsErpSqlWindowsAuth;
            }
            set
            {
                // Four names are raised because IsNotErpSqlWindowsAuth and both required-data
                // flags all read this value.
                _IsErpSqlWindowsAuth = value;
                NotifyPropertyChanged("IsErpSqlWindowsAuth");
                NotifyPropertyChanged("IsNotErpSqlWindowsAuth");
                NotifyPropertyChanged("BackendAllRequiredDataEntered");
                NotifyPropertyChanged("ServiceAllRequiredDataEntered");
            }
        }


        public bool IsNotErpSqlWindowsAuth
        {
            get
            {
                return !IsErpSqlWindowsAuth;
            }
        }



        public string ErpSqlUserName
        {
            get
            {
                // Null is returned as an empty string so bindings never receive null.
                // IsNullOrEmpty still treats the value as missing.
                return _ErpSqlUserName ?? "";
            }
            set
            {
                _ErpSqlUserName = value;
                NotifyPropertyChanged("ErpSqlUserName");
                NotifyPropertyChanged("BackendAllRequiredDataEntered");
                NotifyPropertyChanged("ServiceAllRequiredDataEntered");
            }
        }


        public string ErpSqlUserPassword
        {
            get
            {
                return _ErpSqlUserPassword ?? "";
            }
            set
            {
                _ErpSqlUserPassword = value;
                NotifyPropertyChanged("ErpSqlUserPassword");
            }
        }

        public bool BackendAllRequiredDataEntered
        {
            get
            {
                // This reduces to Windows auth or a non-empty SQL user name. For example, with
                // Windows auth off and user "sa" it returns true, and with user "" it returns
                // false.
                return (IsErpSqlWindowsAuth || (!IsErpSqlWindowsAuth && !string.IsNullOrEmpty(ErpSqlUserName)));
            }
        }





        public bool ServiceAllRequiredDataEntered
        {
            get
            {
                // All three text fields must be non-empty and the backend check must pass. For
                // example, server "srv", company "A", user "" and Windows auth on gives false
                // because the ERP user name is empty. Passwords are never required.
                return !string.IsNullOrEmpty(ErpSqlServer) && !string.IsNullOrEmpty(ErpCompanyName) && !string.IsNullOrEmpty(ErpUserName) && BackendAllRequiredDataEntered;
            }
        }


        public ICommand TestErpCommand
        {
            get
            {
                return _testErpCommand;
            }
        }


        public ICommand SaveErpCommand
        {
            get
            {
                return _saveErpCommand;
            }
        }

        public ICommand TestErpBackendCommand
        {
            get
            {
                return _testErpBackendCommand;
            }
        }


        public ICommand ListErpOperatorsCommand
        {
            get
            {
                return _listErpOperatorsCommand;
            }
        }



        /// <summary>
        /// No range is enforced here. The operator-listing handler sets 100 when it finishes.
        /// </summary>
        public int ProgressValue
        {
            get
            {
                return _ProgressValue;
            }
            set
            {
                _ProgressValue = value;
                this.NotifyPropertyChanged("ProgressValue");
            }
        }



        /// <summary>
        /// This returns the same instance RefreshConfigurationSync executes, so a view binding and
        /// a direct call run identical logic.
        /// </summary>
        public ICommand RefreshDataCommand
        {
            get
            {
                return _refreshDataCommandDirectCall;
            }
        }



        public bool IsScreenWarningStatus
        {
            get
            {
                return _isScreenWarningStatus;
            }
            set
            {
                // Both visibility properties derive from this flag, so all three names are raised
                // together.
                _isScreenWarningStatus = value;
                this.NotifyPropertyChanged("IsScreenWarningStatus");
                this.NotifyPropertyChanged("ScreenWarningVisibility");
                this.NotifyPropertyChanged("ScreenOkVisibility");
            }
        }

        private void NotifyPropertyChanged(String propertyName)
        {
            // Once the constructor has subscribed its own handler, the event has at least one
            // listener, so notifications are raised from then on.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
