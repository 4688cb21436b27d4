/*
 * Adds automatic update delivery to the settings proxy. On the change event the handler keeps the
 * new settings and marks them as updated, and on the completion event that stored value is handed
 * to the derived class's SettingsChanged.
 */
namespace ZENMETRA.Services.Settings.Contracts.Proxies
{
	public abstract class ServiceSettingsUpdatableProxy<T, InstanceType> : ServiceSettingsProxy<T, InstanceType>
		where T : new()
		where InstanceType : new()
	{
		private T newsettings;

		public ServiceSettingsUpdatableProxy() : base()
		{
			this.OnAppSettingsChangeCompleted += ServiceSettingsUpdatableProxy_OnAppSettingsChangeCompleted;
			this.OnAppSettingsChanged += ServiceSettingsUpdatableProxy_OnAppSettingsChanged;
		}

		protected abstract void SettingsChanged( T newSettings );

		private void ServiceSettingsUpdatableProxy_OnAppSettingsChanged( AppSettingsChangeEventArgs args )
		{
			newsettings = args.NewSettings;
			args.SettingsUpdated = true;
		}

		private void ServiceSettingsUpdatableProxy_OnAppSettingsChangeCompleted()
		{
			SettingsChanged( newsettings );
		}

		//NOT: Eğer proxy tarafında otomatik ayar update desteği isteniyorsa bu metod override edilerek ayarlar dakikada bir kontrol edilir.
		protected override int SettingsControlTimerIntervalInSeconds()
		{
			return 60;
		}
    }
}
