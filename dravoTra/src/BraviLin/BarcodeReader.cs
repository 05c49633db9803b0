/*
 * Wraps a Symbol barcode reader so callers get decoded text through ListChanged and trigger state
 * through StatesChanged. InitReader selects and configures the device once, then hooks the private
 * handlers onto the reader's ReadNotify and StatusNotify events. Start issues an asynchronous read
 * into the shared m_ReaderData buffer. Each completed read re-enters Reader_ReadNotify, which
 * calls Start again, so scanning continues until Stop flushes the pending read or Dispose tears
 * the reader down. Everything is gated by m_state, which moves from NO_INIT to STOPED on
 * initialization and between STOPED and STARTED afterwards.
 */
using Symbol.Barcode;
using System;

namespace BraviLin {
    public class BarcodeReader {
        /// <summary>定义结果条码事件事件委托</summary>
        public delegate void ReadNotifyDelegate(string barcode);
        /// <summary>
        /// Raised with the trimmed text of each successful read; with no subscriber, completed
        /// reads are left unretrieved and no new read is issued.
        /// </summary>
        public event ReadNotifyDelegate ListChanged;
        ///<summary>定义按键状态事件委托</summary>
        public delegate void StateNotifyDelegate(Symbol.Barcode.States states);
        public event StateNotifyDelegate StatesChanged;

        /// <summary>读写器状态</summary>
        enum READER_STATE {
            /// <summary>
            /// NO_INIT is only left by a successful InitReader; a failed initialization keeps it,
            /// so the next Start tries initialization again.
            /// </summary>
            NO_INIT = -1,
            STARTED = 0,		//开始
            STOPED = 1,		//停止
        }

        private Reader m_Reader = null;		//读写器
        /// <summary>
        /// Single buffer reused by every Read call; its IsPending flag tells Start whether a read
        /// is already outstanding.
        /// </summary>
        private ReaderData m_ReaderData = null;
        private string m_errorMessage = "";		//错误信息
        private EventHandler m_ReadNotifyHandler = null;		//结果条码事件
        private EventHandler m_StatusNotifyHandler = null;		//按键状态事件
        private READER_STATE m_state = READER_STATE.NO_INIT;		//读写起始状态

        //////////属性////////////////////////////////////////////
        public string ErrorMessage {
            get { return m_errorMessage; }
        }
        //读写器
        public Reader Reader {
            get { return m_Reader; }
        }
        public ReaderData ReaderData {
            get { return m_ReaderData; }
        }
        //结果条码事件
        public EventHandler ReadNotifyHandler {
            get { return m_ReadNotifyHandler; }
        }
        //按键状态事件
        public EventHandler StatusNotifyHandler {
            get { return m_StatusNotifyHandler; }
        }

        //////////////////////////////////处理事件函数/////////////////////////////////////
        #region ReadNotifyDelegate事件处理函数
        //初始化读写器并指定事件的处理程序。
        public bool InitReader() {

            // Any state other than NO_INIT means the device is already set up, so repeated Start
            // calls skip the whole setup.
            if(m_state != READER_STATE.NO_INIT)
                return true;
            try {
                // 选择扫描器设备
                Symbol.Generic.Device device =
                    Symbol.StandardForms.SelectDevice.Select(Device.Title,
                    Device.AvailableDevices);
                // A null device leaves m_Reader unset and m_state at NO_INIT.
                if(device == null) {
                    m_errorMessage = "找不到扫描器设备";
                    return false;
                }

                // 创建默认扫描器设备
                m_Reader = new Symbol.Barcode.Reader(device);
                // 创建扫描数据对象
                m_ReaderData = new ReaderData(
                    ReaderDataTypes.Text, ReaderDataLengths.MaximumLabel);
                // 使用扫描设备
                m_Reader.Actions.Enable();

                // 初始化扫描头类型参数
                switch(m_Reader.ReaderParameters.ReaderType) {
                    // Imager and laser heads both get trigger-driven aiming; other reader types
                    // keep their defaults.
                    case Symbol.Barcode.READER_TYPE.READER_TYPE_IMAGER: {
                            m_Reader.ReaderParameters.ReaderSpecific.
                                ImagerSpecific.AimType =
                                Symbol.Barcode.AIM_TYPE.AIM_TYPE_TRIGGER;
                            break;
                        }
                    case Symbol.Barcode.READER_TYPE.READER_TYPE_LASER: {
                            m_Reader.ReaderParameters.ReaderSpecific.
                                LaserSpecific.AimType =
                                Symbol.Barcode.AIM_TYPE.AIM_TYPE_TRIGGER;
                            break;
                        }
                }

                // 设置参数
                m_Reader.Actions.SetParameters();

                // 创建状态处理函数
                m_StatusNotifyHandler =
                    new EventHandler(Reader_StatusNotify);
                // 绑定状态处理函数
                AttachStatusNotify(m_StatusNotifyHandler);
                // 创建读取处理函数
                m_ReadNotifyHandler =
                    new EventHandler(Reader_ReadNotify);
                // 绑定读取处理函数
                AttachReadNotify(m_ReadNotifyHandler);

                // 已初始化，可进行扫描操作
                m_state = READER_STATE.STOPED;
            }
            catch(Exception err) {
                // Dropping the reader here keeps the Attach and Detach methods from touching a
                // half-configured device.
                m_errorMessage = "初始化扫描设备失败:" + err.Message;
                m_Reader = null;
                return false;
            }

            return true;
        }

        //开始
        public bool Start() {
            // Start doubles as lazy initialization, so callers need not call InitReader first.
            if(!InitReader())
                return false;

            if(m_state == READER_STATE.NO_INIT) {
                m_errorMessage = "读写器设备未初始化";
                return false;
            }

            try {
                //如果读取未完成,则开始读取：
                if(!m_ReaderData.IsPending) {
                    // Issuing a second read while one is pending is avoided; the existing read
                    // simply keeps running.
                    m_Reader.Actions.Read(m_ReaderData);
                }

                //设置状态机
                m_state = READER_STATE.STARTED;
            }
            catch(Exception err) {
                m_errorMessage = err.Message;
                return false;
            }

            m_errorMessage = "";

            return true;
        }

        //停止
        public bool Stop() {
            // Only a started or uninitialized reader is flushed; an already stopped reader returns
            // true with no device call.
            if(m_state != READER_STATE.STOPED) {
                try {
                    //取消未决的读取操作
                    m_Reader.Actions.Flush();

                    //设置状态机
                    m_state = READER_STATE.STOPED;
                }
                catch(Exception err) {
                    m_errorMessage = err.Message;
                    return false;
                }

                m_errorMessage = "";
            }

            return true;
        }

        //指定ReadNotify事件的处理程序。
        public void AttachReadNotify(EventHandler ReadNotifyHandler) {
            if(m_Reader != null) {
                // Each call adds the handler to the event and replaces the stored one, so the
                // Detach method can only remove the most recently attached handler.
                m_Reader.ReadNotify += ReadNotifyHandler;
                m_ReadNotifyHandler = ReadNotifyHandler;
            }
        }

        //删除ReadNotify事件的处理程序。
        public void DetachReadNotify() {
            if(m_Reader != null && m_ReadNotifyHandler != null) {
                // Removes exactly the delegate stored by the last attach and clears it, so a
                // second call does nothing.
                m_Reader.ReadNotify -= m_ReadNotifyHandler;
                m_ReadNotifyHandler = null;
            }
        }
        #endregion

        #region StatusNotifyDelegate事件函数
        public void AttachStatusNotify(EventHandler StatusNotifyHandler) {
            if(m_Reader != null) {
                // Same pattern as AttachReadNotify; nothing happens while no reader exists.
                m_Reader.StatusNotify += StatusNotifyHandler;
                m_StatusNotifyHandler = StatusNotifyHandler;
            }
        }

        public void DetachStatusNotify() {
            if(m_Reader != null && m_StatusNotifyHandler != null) {
                m_Reader.StatusNotify -= m_StatusNotifyHandler;
                m_StatusNotifyHandler = null;
            }
        }
        #endregion

        #region Read Handler
        /// <summary>
        /// Runs once per completed read; the switch decides whether to re-arm scanning by calling
        /// Start.
        /// </summary>
        private void Reader_ReadNotify(Object Sender, EventArgs e) {
            if(ListChanged == null)
                return;

            //获得阅读器数据。
            ReaderData ReaderData = Reader.GetNextReaderData();

            //如果读取成功，显示读取的数据。
            switch(ReaderData.Result) {
                case Symbol.Results.SUCCESS: {
                        // Subscribers see the text before the next read is issued. Start then
                        // finds m_state STARTED, skips initialization and reads again if no read
                        // is pending.
                        ListChanged(ReaderData.Text.Trim());
                        Start(); 	//重新启动接收条码线程
                        break;
                    }
                // A device failure is handled by Stop then Start: Stop flushes and sets STOPED,
                // and Start issues a fresh read.
                case Symbol.Results.E_SCN_DEVICEFAILURE: {
                        //设备故障，重新启动接收条码线程
                        Stop();
                        Start();
                        break;
                    }
                case Symbol.Results.E_SCN_READTIMEOUT: {
                        //读取超时，继续读取
                        Start();
                        break;
                    }
                // No restart, so a cancelled read ends the scan loop.
                case Symbol.Results.CANCELED: {
                        //读取已取消
                        break;
                    }
                default: {
                        // The result name is kept as the error, and no new read is issued, so
                        // scanning stops until Start is called again.
                        m_errorMessage = ReaderData.Result.ToString();

                        //条码类型不兼容:不能继续
                        if(ReaderData.Result == Symbol.Results.E_SCN_READINCOMPATIBLE)
                            m_errorMessage = "严重错误，无法继续扫描";
                        break;
                    }
            }
        }
        #endregion

        /// <summary>
        /// Forwards each status change from the reader to StatesChanged, passing the State member
        /// of the status object.
        /// </summary>
        private void Reader_StatusNotify(Object Sender, EventArgs e) {
            if(StatesChanged == null)
                return;

            // 获取扫描设备状态
            Symbol.Barcode.States states = m_Reader.GetNextStatus();

            // 更新状态栏中状态
            StatesChanged(states.State);
        }

        /// <summary>
        /// Stops scanning, removes both handlers and disables the device, but leaves m_Reader and
        /// m_state as they are.
        /// </summary>
        public void Dispose() {
            Stop();
            //删除ReadNotify事件的处理程序。
            DetachReadNotify();
            DetachStatusNotify();
            //停止触发设备
            if(m_Reader != null)
                m_Reader.Actions.Disable();
        }
    }
}
