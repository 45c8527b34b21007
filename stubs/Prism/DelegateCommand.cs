// Stand-in for Prism 4's DelegateCommand: an ICommand that runs an Action.
using System;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
	public class DelegateCommand : ICommand
	{
		private readonly Action _executeMethod;

		public DelegateCommand(Action executeMethod)
		{
			_executeMethod = executeMethod;
		}

		public event EventHandler CanExecuteChanged { add { } remove { } }

		public bool CanExecute(object parameter)
		{
			return true;
		}

		public void Execute(object parameter)
		{
			_executeMethod();
		}
	}
}
