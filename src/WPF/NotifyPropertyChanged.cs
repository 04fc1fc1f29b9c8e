using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TaltaLix.WPF
{
    class NotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The ?. reads PropertyChanged once, so an unsubscribe after the null check cannot
            // leave it null. CallerMemberName fills in the calling property's name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
