// Stand-in for Prism.Commands.DelegateCommand (Prism.Core), written from the callers.
using System;

namespace Prism.Commands
{
    /// <summary>
    /// A command without parameter.
    /// </summary>
    public class DelegateCommand : DelegateCommandBase
    {
        private readonly Action _executeMethod;
        private readonly Func<bool> _canExecuteMethod;

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod = null)
        {
            _executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            // In this stub a null canExecuteMethod means the command can always execute; Prism's
            // DelegateCommand throws ArgumentNullException for it.
            _canExecuteMethod = canExecuteMethod ?? (() => true);
        }

        public void Execute() => _executeMethod();

        public bool CanExecute() => _canExecuteMethod();

        protected override void Execute(object parameter) => Execute();

        protected override bool CanExecute(object parameter) => CanExecute();
    }
}
