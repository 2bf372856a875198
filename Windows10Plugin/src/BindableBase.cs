using System.ComponentModel;

namespace Windows10Plugin
{
    /// <summary>
    /// Base of the plug-in's bindable objects: derived classes raise PropertyChanged through NotifyPropertyChanged.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }
    }
}
