// Stand-in for the Symbol scanner SDK (a device that cannot be had here): only the members
// BraviLin/BarcodeReader.cs calls; a read stays pending until stopped; nothing is ever scanned.
using System;
using System.Collections.Generic;

namespace Symbol {
    public enum Results {
        SUCCESS,
        CANCELED,
        E_SCN_DEVICEFAILURE,
        E_SCN_READTIMEOUT,
        E_SCN_READINCOMPATIBLE,
    }
}

namespace Symbol.Generic {
    public class Device {
    }
}

namespace Symbol.StandardForms {
    public static class SelectDevice {
        // No form is shown: the first device offered is taken, or null when there is none.
        public static Symbol.Generic.Device Select(string title, Symbol.Generic.Device[] devices) {
            return devices != null && devices.Length > 0 ? devices[0] : null;
        }
    }
}

namespace Symbol.Barcode {
    public enum READER_TYPE { READER_TYPE_IMAGER, READER_TYPE_LASER }
    public enum AIM_TYPE { AIM_TYPE_TRIGGER }
    public enum ReaderDataTypes { Text }
    public enum ReaderDataLengths { MaximumLabel }

    // BarcodeReader.cs reads .State from a States and passes that on as a States.
    public class States {
        public States State {
            get { return this; }
        }
    }

    public static class Device {
        public static string Title {
            get { return "Barcode scanner"; }
        }

        // Exactly one device.
        public static Symbol.Generic.Device[] AvailableDevices {
            get { return new[] { new Symbol.Generic.Device() }; }
        }
    }

    public class ReaderData {
        public ReaderData(ReaderDataTypes type, ReaderDataLengths length) {
        }

        public bool IsPending { get; internal set; }
        public Results Result { get; internal set; }
        public string Text { get; internal set; } = "";
    }

    public class Reader {
        private readonly List<ReaderData> m_pending = new List<ReaderData>();
        private readonly Queue<ReaderData> m_finished = new Queue<ReaderData>();

        public Reader(Symbol.Generic.Device device) {
            Actions = new ReaderActions(this);
        }

        public ReaderActions Actions { get; }
        public Parameters ReaderParameters { get; } = new Parameters();

        // Raised once for each read that ends; here a read only ends by being cancelled.
        public event EventHandler ReadNotify;
#pragma warning disable 67
        // Never raised: there is no trigger or engine whose state could change.
        public event EventHandler StatusNotify;
#pragma warning restore 67

        // The next read that has ended, or null when none has.
        public ReaderData GetNextReaderData() {
            return m_finished.Count > 0 ? m_finished.Dequeue() : null;
        }

        public States GetNextStatus() {
            return new States();
        }

        // Ends every pending read as CANCELED with no data, then tells the ReadNotify listeners.
        private void CancelPending() {
            int count = m_pending.Count;
            foreach(ReaderData data in m_pending) {
                data.IsPending = false;
                data.Result = Results.CANCELED;
                data.Text = "";
                m_finished.Enqueue(data);
            }
            m_pending.Clear();
            for(int i = 0; i < count; i++)
                ReadNotify?.Invoke(this, EventArgs.Empty);
        }

        public class ReaderActions {
            private readonly Reader m_reader;

            internal ReaderActions(Reader reader) {
                m_reader = reader;
            }

            public void Enable() {
            }

            public void SetParameters() {
            }

            // Queues the read; it stays pending, because nothing is ever scanned.
            public void Read(ReaderData data) {
                if(data == null || m_reader.m_pending.Contains(data))
                    return;
                data.IsPending = true;
                m_reader.m_pending.Add(data);
            }

            public void Flush() {
                m_reader.CancelPending();
            }

            public void Disable() {
                m_reader.CancelPending();
            }
        }

        public class Parameters {
            internal Parameters() {
            }

            public READER_TYPE ReaderType {
                get { return READER_TYPE.READER_TYPE_IMAGER; }
            }

            public Specific ReaderSpecific { get; } = new Specific();
        }

        public class Specific {
            internal Specific() {
            }

            public Aim ImagerSpecific { get; } = new Aim();
            public Aim LaserSpecific { get; } = new Aim();
        }

        public class Aim {
            internal Aim() {
            }

            public AIM_TYPE AimType { get; set; }
        }
    }
}
