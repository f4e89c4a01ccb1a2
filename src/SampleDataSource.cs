/*
 * Defines a bindable item holding a text value and a flag, each raising PropertyChanged only when
 * its value actually changes, and an observable list of such items that reports additions and
 * removals to listeners.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Expression.Blend.SampleData.SampleDataSource
{
    public class Item : INotifyPropertyChanged
    {
        private string _Property1 = string.Empty;
        public string Property1
        {
            get { return _Property1; }
            set
            {
                // Assigning the current value again returns early, so no change event fires and
                // bound views are not refreshed needlessly.
                if (_Property1 == value) return;
                _Property1 = value;
                OnPropertyChanged("Property1");
            }
        }

        private bool _Property2 = false;
        public bool Property2
        {
            get { return _Property2; }
            set
            {
                if (_Property2 == value) return;
                _Property2 = value;
                OnPropertyChanged("Property2");
            }
        }


        public Item()
        {

        }

        #region INotifyPropertyChanged members
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null check covers the case where nothing has subscribed yet.
            if (PropertyChanged != null) PropertyChanged(this,
                new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }

    public class ItemCollection : ObservableCollection<Item>
    {
        public ItemCollection()
        {

        }
    }
}
