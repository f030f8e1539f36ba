/*
 * Code-behind for a form that saves or tests the SQL Server connection held in the endpoint
 * configuration. Each button handler disables the control, works on a background task, then
 * re-enables it in a continuation on the UI context. Both handlers reload the configuration and
 * use the first environment of type MsSqlEnvironment.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GaltaNorEndPointConfig.ApplicationServices;
using GaltaNorEndPointConfig.Model.Environments.Configs;
using Subiekt.Infrastructure.Wpf;
using Action = System.Action;
using System.Threading.Tasks;

namespace Subiekt.Infrastructure
{
	public partial class SubiektConnection : UserControl
	{
		private SubiektConnectionViewModel _model;

		/// <summary>
		/// Chains to the parameterless constructor so InitializeComponent runs before the view
		/// model becomes the DataContext.
		/// </summary>
		public SubiektConnection(Func<ICommand> runEndPointCommand)
			: this()
		{
			_model = new SubiektConnectionViewModel(runEndPointCommand);
			DataContext = _model;
		}

		public SubiektConnection()
		{
			InitializeComponent();
		}

		private void saveConfig_Click(object sender, RoutedEventArgs e)
		{
			IsEnabled = false;
			// Read on the UI thread, because the background task may not touch the TextBox.
			var instanceName = sqlInstance_Copy.Text;

			Task.Factory.StartNew(() =>
			{
				dynamic config = null;
				var sqlEnvType = "MsSqlEnvironment";
				// First() throws when no config has type "MsSqlEnvironment"; the task then faults,
				// and the continuation shows the error and re-enables the control without saving.
				var env = new EndPointConfig().Environments.Configs.Where(c => c.Type == sqlEnvType).First();
				config = env.Config;

				config.ConnectionStringBuilder.DataSource = instanceName;
				// Stores Windows authentication with the typed instance as the data source.
				config.ConnectionStringBuilder.IntegratedSecurity = true;

				env.Save();
			}).ContinueWith(t =>
			{
				if (t.IsFaulted)
					MessageBox.Show(t.Exception.GetBaseException().ToString());
				Dispatcher.Invoke(new Action(() => IsEnabled = true));
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}

		private void testConfig_Click(object sender, RoutedEventArgs e)
		{
			IsEnabled = false;
			Task.Factory.StartNew(() =>
			{
				dynamic config = null;
				var sqlEnvType = "MsSqlEnvironment";
				var env = new EndPointConfig().Environments.Configs.Where(c => c.Type == sqlEnvType).First();
				config = env.Config;

				var connString = config.ConnectionStringBuilder.ToString();
				// Open failures are caught and shown here, so the fault branch below only sees
				// earlier errors, such as a missing environment.
				try
				{
					using (var sqlConn = new SqlConnection(connString))
					{
						sqlConn.Open();
					}
					MessageBox.Show("OK");
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
			}).ContinueWith(t =>
			{
				if (t.IsFaulted)
					MessageBox.Show(t.Exception.GetBaseException().ToString());
				Dispatcher.Invoke(new Action(() => IsEnabled = true));
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}

		private void Grid_Loaded(object sender, RoutedEventArgs e)
		{
		}
	}
}
