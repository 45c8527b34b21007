using System.ComponentModel.Composition.Hosting;
using System.Windows;

namespace MvvmTwitter
{
	public partial class App : Application
	{
		protected override void OnStartup(StartupEventArgs e)
		{
			base.OnStartup(e);
			var container = new CompositionContainer(new AssemblyCatalog(typeof(App).Assembly));
			container.GetExportedValue<Shell>().Show();
		}
	}
}
