/*
 * Holds the BLE connection state for data binding: a status text and two integer enable flags.
 * Each setter stores the value and raises PropertyChanged with the property's name, even when the
 * value is unchanged. The constructor sets the text to "-" and both flags to 0 through those
 * setters.
 */
using System;
using System.ComponentModel;

namespace CyroNix.Common
{
    public class BleStatus : INotifyPropertyChanged
    {
        private string m_StateText;
        private int m_PairEnable;
        private int m_ConnectEnable;

        public event PropertyChangedEventHandler PropertyChanged;

        public BleStatus()
        {
            StateText = "-";
            PairEnable = 0;
            ConnectEnable = 0;
        }

        public string StateText
        {
            set
            {
                m_StateText = value;
                NotifyPropertyChanged("StateText");
            }
            get
            {
                return m_StateText;
            }
        }

        public int PairEnable
        {
            set
            {
                m_PairEnable = value;
                NotifyPropertyChanged("PairEnable");
            }
            get
            {
                return m_PairEnable;
            }
        }

        public int ConnectEnable
        {
            set
            {
                m_ConnectEnable = value;
                NotifyPropertyChanged("ConnectEnable");
            }
            get
            {
                return m_ConnectEnable;
            }
        }

        private void NotifyPropertyChanged(String propName)
        {
            // The null-conditional call does nothing when no handler is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        }
    }

}
