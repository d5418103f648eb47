/*
 * Holds application-wide settings in a serializable object, with defaults set in the constructor
 * and two rules applied in property accessors. The install identifier is created lazily: when
 * ApplicationGuid is read while still Guid.Empty, a new Guid is generated and kept, so later reads
 * return that same value. The producer count is forced into the range 1 to 2 whenever it is
 * written.
 */
using System;

namespace QuareLin.Library
{
    [Serializable()]
    public class AppSettings
    {
        private bool _DebugMonitor;
        private bool _WindowsVersionCheck;
        private int _NumberOfProducers;
        private bool _CheckForUpdateOnStartup;
        private Guid _applicationguid;

        /// <summary>
        /// A unique identifier for this application install instance.
        /// </summary>
        public Guid ApplicationGuid
        {
            get 
            {
                // An empty value, whether left from construction or assigned explicitly, is
                // replaced on the first read, so the getter never returns Guid.Empty.
                if (_applicationguid == Guid.Empty)
                    _applicationguid = Guid.NewGuid();
                return _applicationguid;
            }
            set
            {
                _applicationguid = value;
            }
        }


        public AppSettings()
        {
            _NumberOfProducers = 1;
            _DebugMonitor = false;
            _WindowsVersionCheck = true;
            _CheckForUpdateOnStartup = true;
        }

        public int NumberOfProducers
        {
            get
            {
                return _NumberOfProducers;
            }
            set
            {
                // Values below 1 store 1 and values above 2 store 2: assigning 0 stores 1,
                // assigning 5 stores 2, and assigning 2 stores 2.
                if (value < 1)
                {
                    _NumberOfProducers = 1;
                }
                else
                    if (value > 2)
                    {
                        _NumberOfProducers = 2;
                    }
                else
                        _NumberOfProducers = value;
            }
        }

        public bool DebugMonitor
        {
            get
            {
                return _DebugMonitor;
            }
            set
            {
                _DebugMonitor = value;
            }
        }

        public bool WindowsVersionCheck
        {
            get
            {
                return _WindowsVersionCheck;
            }
            set
            {
                _WindowsVersionCheck = value;
            }
        }

        public bool CheckForUpdateOnStartup
        {
            get
            {
                return _CheckForUpdateOnStartup;
            }
            set
            {
                _CheckForUpdateOnStartup = value;
            }
        }
    }
}
