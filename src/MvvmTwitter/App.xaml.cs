/*
 * Starts the app by composing a MEF container over this assembly and showing the Shell it exports.
 */
using System.ComponentModel.Composition.Hosting;
using System.Windows;

namespace MvvmTwitter
{
	public partial class App : Application
	{
		protected override void OnStartup(StartupEventArgs e)
		{
			base.OnStartup(e);
			new CompositionContainer(new AssemblyCatalog(typeof(App).Assembly)).GetExportedValue<Shell>().Show();
		}
	}
}
