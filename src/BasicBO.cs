using System.ComponentModel;

namespace Domain.Shared
{
    #region BasicBO

    /// <summary>
    /// Base of the business objects: tells bound listeners which property changed.
    /// </summary>
    public class BasicBO : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
