/*
 * Holds the configuration settings list filter: a case-insensitive name fragment and a
 * visible-only switch, each raising a change notification when set. Items are tested with the two
 * Matches overloads.
 */
using System;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ConfigurationModule.UserControls
{
	public class ConfigurationSettingsFilterCriteria : FilterCriteria
	{
		private string _settingName = string.Empty;

		public string SettingName
		{
			get { return _settingName; }
			set
			{
				_settingName = value;
				NotifyPropertyChanged("SettingName");
			}
		}

		private bool _onlyVisible = true;

		public bool OnlyVisible
		{
			get { return _onlyVisible; }
			set
			{
				_onlyVisible = value;
				NotifyPropertyChanged("OnlyVisible");
			}
		}

		/// <summary>
		/// Only the name decides emptiness, so a filter with OnlyVisible true still counts as
		/// empty. Clear likewise leaves OnlyVisible unchanged.
		/// </summary>
		public override bool IsEmpty
		{
			get { return string.IsNullOrEmpty(SettingName); }
		}

		public override void Parse(FilterCriteria filter)
		{
			ConfigurationSettingsFilterCriteria f = filter as ConfigurationSettingsFilterCriteria;
			if (f != null)
			{
				SettingName = f.SettingName;
				OnlyVisible = f.OnlyVisible;
			}
		}

		public override void Clear()
		{
			SettingName = string.Empty;
		}

		public bool Matches(string itemName)
		{
			bool result = true;
			if (!string.IsNullOrEmpty(itemName))
			{
				if (!string.IsNullOrEmpty(SettingName))
				{
					// Both sides are lowercased, so "timeout" matches "MailTimeoutSeconds". An
					// empty item name or an empty filter matches everything.
					result = itemName.ToLower().Contains(SettingName.ToLower());
				}
			}
			return result;
		}

		public bool Matches(bool itemVisible)
		{
			bool result = true;
			if (OnlyVisible)
			{
				result = OnlyVisible && itemVisible;
			}			
			return result;
		}
	}
}
