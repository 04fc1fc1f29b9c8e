/*
 * Adapts two delegates to ICommand. A null parameter makes CanExecute false; otherwise a missing
 * predicate counts as true. Both methods cast the parameter to T, which throws on a value of
 * another type. CanExecuteChanged forwards subscriptions to CommandManager.RequerySuggested, so
 * WPF re-queries on input changes.
 */
using System;
using System.Windows.Input;

namespace TaltaLix.WPF
{
    class RelayCommand<T> : ICommand
    {
        private readonly Predicate<T> _canExecute;
        private readonly Action<T> _execute;
        public RelayCommand(Predicate<T> canExecute, Action<T> execute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");

            _canExecute = canExecute;
            _execute = execute;
        }
        public bool CanExecute(object parameter)
        {
            return parameter != null && (_canExecute == null || _canExecute((T)parameter));
        }
        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
    }
}
