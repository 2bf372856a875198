/*
 * Holds one options byte for access control list orders and exposes its lowest bit as the Enabled
 * flag, raising PropertyChanged so bound views see each change.
 */
using System.ComponentModel;


/*
  	 Deal with Access control list orders
*/
namespace SatTerm
{
    public class ACLSETClass : INotifyPropertyChanged
    {
        byte options;
        public ACLSETClass()
        {
            this.options = 0;
        }
      
        public byte Options
        {
            get { return options; }
            // Raises the notification on every set, even when the value is unchanged.
            set { options = value; NotifyChanged("Options");}
        }


        public bool Enabled
        {
            get { if ((options & 0x01) != 0) return true; return false; }
            // Touches only bit 0, so 0x06 enabled becomes 0x07 and returns to 0x06 when disabled.
            set { if (Enabled != value) { if (value == true) options = (byte)(options | 0x01); else options = (byte)(options & 0xfe); NotifyChanged("Enabled"); } }
        }


        void NotifyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
