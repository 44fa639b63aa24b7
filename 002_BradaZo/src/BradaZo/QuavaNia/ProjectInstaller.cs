using System.Collections.Generic;
using System.Configuration.Install;
using System.ServiceProcess;

namespace BradaZo.QuavaNia {
	/// <summary>
	/// Windows Service kurulum sınıfı
	/// </summary>
	[System.ComponentModel.RunInstallerAttribute(true)]
	public class ProjectInstaller : Installer {
		private System.ComponentModel.IContainer components = null;
		private ServiceProcessInstaller serviceProcessInstaller1;
		private ServiceInstaller serviceInstaller1;

		/// <summary>
		/// Registers a LocalService account service named QuavaNia that starts automatically, so
		/// installing the assembly with the installer tool needs no credentials.
		/// </summary>
		public ProjectInstaller() {
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.serviceProcessInstaller1 = new ServiceProcessInstaller();
			this.serviceInstaller1 = new ServiceInstaller();
			this.serviceProcessInstaller1.Account = ServiceAccount.LocalService;
			this.serviceProcessInstaller1.Password = null;
			this.serviceProcessInstaller1.Username = null;
			this.serviceInstaller1.Description = "Prileren Access Control";
			this.serviceInstaller1.DisplayName = "QuavaNia";
			this.serviceInstaller1.ServiceName = "QuavaNia";
			this.serviceInstaller1.StartType = ServiceStartMode.Automatic;
			this.Installers.AddRange(new Installer[] {
				this.serviceProcessInstaller1,
				this.serviceInstaller1});
		}
	}
}
