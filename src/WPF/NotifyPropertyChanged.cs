using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TaltaLix.WPF
{
    class NotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the handler to a local means an unsubscribe between the null check and the
            // call cannot leave it null. CallerMemberName fills in the calling property's name.
            PropertyChangedEventHandler handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
