/*
 * Exposes the Subiekt connection screen as a domain-system component: it builds the WPF control
 * around the given command factory and supplies localized names and a fixed sort key.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GaltaNorClientConfigUiCommon.Infrastructure.Model;

namespace Subiekt.Infrastructure
{
	public class SubiektComponent : IDomainSystemComponent
	{
		public ContentControl CreateUiELement(Func<ICommand> runEndPointCommandProvider)
		{
			return new SubiektConnection(runEndPointCommandProvider);
		}

		public string DomainSystemDisplayName
		{
			get { return Resources.Strings.AppName; }
		}

		public string DisplayName
		{
			// Joins the two localized texts with one space.
			get { return Resources.Strings.IsConnectingTo + " " + DomainSystemDisplayName; }
		}

		public double OrderKey
		{
			get { return 0.5d; }
		}
	}
}
