using System;
using System.Net;
using System.Threading;
using AppManager.AddIns;
using AppManager.Messaging;

namespace BradaZo.QuavaNia {
	/// <summary>
	/// Bu sınıf aynı port üzerinde çalışacak cihazların ortak iletişiminden sorumludur.
	/// </summary>
	public class DeviceConnection:IDisposable {
		private string m_ConnectionName;
		private AutoResetEvent m_WaitEvent = new AutoResetEvent(false);
		internal IDevice m_device;
		private int m_ConnectionId = 0;
		private Guid m_ConnectionUniqueId;
		private Thread th_Connection;
		private string m_IpAddress;
		private int m_Port;
		private string m_ComPort;
		private int m_Baudrate;
		private ComminicationType m_ComminicationType = ComminicationType.Serialport;
		private ThreadState m_threadState = ThreadState.Unstarted;
		private DeviceControlCollection m_Devices = new DeviceControlCollection();
		private DeviceControl m_activeDevice = null;
		private bool m_ConnectionIsServer = false;
		internal DeviceManager m_deviceManager;
		private System.Collections.ArrayList m_MessageList = new System.Collections.ArrayList();
		
		/// <summary>
		/// Bağlantı adını alır veya ayarlar.
		/// </summary>
		public string ConnectionName {
			get { return m_ConnectionName; }
			set { m_ConnectionName = value; }
		}

		/// <summary>
		/// Bu bağlantını uniqe id si
		/// </summary>
		public Guid ConnectionUniqueId {
			get { return m_ConnectionUniqueId; }
			set { m_ConnectionUniqueId = value; }
		}

		/// <summary>
		/// --> dahili<--
		/// </summary>
		internal int ConnectionId {
			get { return m_ConnectionId; }
			set { m_ConnectionId = value; }
		}

		/// <summary>
		/// The wait event is added to the manager's list before the thread exists, so the manager
		/// can wait on it from the start; it is set once the loop is running and again after the
		/// device is disposed.
		/// </summary>
		public DeviceConnection(DeviceManager deviceManager, IDevice device, ComminicationType comminicationType) {
			m_deviceManager = deviceManager;
			deviceManager.m_WaitEvents.Add(m_WaitEvent);
			m_device = device;
			m_device.OnErrorMessage += Device_OnErrorMessage;
			m_ComminicationType = comminicationType;
		}

		/// <summary>
		/// Cihaz hataları
		/// </summary>
		/// <param name="device">Device nesnesi</param>
		/// <param name="errorNo">hata kodu</param>
		/// <param name="message">hata açıklaması</param>
		private void Device_OnErrorMessage(IDevice device, int errorNo, string message) {
			// Error 1004 is answered by pushing the local clock to the device, which is how device
			// clocks get corrected.
			if (errorNo == 1004) {
				((IDeviceSetting)device).SetTime(DateTime.Now, Program.Settings.ChangeDateTimeOut);
			}
		}

		/// <summary>
		/// Thread'i başlatmak için kullanılır.
		/// </summary>
		/// <returns>Bu threadte iş varsa true, yoksa false</returns>
		public bool StartDevices() {
			// The thread state only becomes Running inside DoTask, so two calls before the loop
			// starts can both create a thread.
			if (m_threadState == ThreadState.Running) { return false; }
			m_threadState = ThreadState.Unstarted;
			th_Connection = new Thread(DoTask);
			th_Connection.Name = this.m_ConnectionName;
			th_Connection.Start();
			return true;
		}

		/// <summary>
		/// Thread'i durdurmak için kullanılır
		/// </summary>
		/// <returns>Bu threadte bir iş yapılıyorsa ve sadece thread durdurma işlemi yapılıyorsa true dönderir, iş yoksa false</returns>
		public bool StopDevices() {
			lock (m_WaitEvent) {
				if (m_threadState == ThreadState.Stopped) { return false; }
				// Setting the state to Stopped ends the loop in DoTask after its current pass; the
				// thread is not joined here.
				m_WaitEvent.Reset();
				m_threadState = ThreadState.Stopped;
			}
			return true;
		}

		/// <summary>
		/// Thread'i duraklatmak için kullanılır.
		/// </summary>
		public bool PauseDevices() {
			if (m_threadState != ThreadState.Running) { return false; }
			
			// Suspend is not attempted on an unstarted, stopped or already suspended thread, because
			// Thread.Suspend throws on a thread that is not alive.
			if ((th_Connection.ThreadState & (ThreadState.Unstarted | ThreadState.Stopped | ThreadState.Aborted | ThreadState.Suspended | ThreadState.SuspendRequested)) != 0) {
				return false;
			}
			th_Connection.Suspend();
			return true;
		}

		/// <summary>
		/// Duraklatılmış Thread'i devam ettirmek için kullanılır
		/// </summary>
		public bool ResumeDevices() {
			if (m_threadState != ThreadState.Running) { return false; }
			// Resume is only valid on a suspended thread, or one that suspends when its sleep ends, so
			// any other state returns false.
			if ((th_Connection.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested)) == 0) { return false; }
			th_Connection.Resume();
			return true;
		}

		/// <summary>
		/// Thread'in son durumunu öğrenmek için kullanılır.
		/// </summary>
		public ThreadState ThreadState {
			get {
				if (th_Connection == null) { return ThreadState.Unstarted; }
				return th_Connection.ThreadState;
			}
		}

		/// <summary>
		/// Bu bağlantı üzerindeki cihaz listesini alır.
		/// </summary>
		public DeviceControlCollection Devices {
			get { return m_Devices; }
		}

		#region IConnectionSetting Members

		/// <summary>
		/// IP Adresini alır veya ayarlar.
		/// </summary>
		public string IpAddress {
			get { return m_IpAddress; }
			set { m_IpAddress = value; }
		}

		/// <summary>
		/// Port numarasını alır veya ayarlar.
		/// </summary>
		public int Port {
			get { return m_Port; }
			set { m_Port = value; }
		}

		/// <summary>
		/// Com port adını alır veya ayarlar.
		/// </summary>
		public string ComPort {
			get { return m_ComPort; }
			set { m_ComPort = value; }
		}

		/// <summary>
		/// BaudRate ayarlarını alır veya ayarlar.
		/// </summary>
		public int Baudrate {
			get { return m_Baudrate; }
			set { m_Baudrate = value; }
		}

		/// <summary>
		/// Bu bağlantı server taraından mı açıldı
		/// </summary>
		public bool ConnectionIsServer {
			get { return m_ConnectionIsServer; }
			set { m_ConnectionIsServer = value; }
		}

		/// <summary>
		/// Haberleşme ayarlarını alır veya ayarlar.
		/// </summary>
		public AppManager.AddIns.ComminicationType ComminicationType {
			get { return m_ComminicationType; }
		}

		#endregion

		#region Thread task

		/// <summary>
		/// Bu bağlantı alltaki cihazların yönetim fonksiyonudur.
		/// </summary>
		private void DoTask() {
			if (m_ComminicationType == ComminicationType.Serialport) {
				m_device.Connect(m_ComPort, m_Baudrate);
			} else {
				// Spaces are stripped because IPAddress.Parse rejects an address string that
				// contains them.
				m_device.Connect(IPAddress.Parse(this.m_IpAddress.Replace(" ", "")), m_Port);
			}
			// The one second pause gives the link time to settle before the devices are bound to
			// this connection.
			Thread.Sleep(1000);

			for (int i = 0; i < this.m_Devices.Count; i++) {
				m_Devices[i].SetDeviceConnection(this);
			}

			lock (m_WaitEvent) {
				if (m_threadState != ThreadState.Stopped) { m_threadState = ThreadState.Running; }
			}
			m_WaitEvent.Set();
			while (m_threadState == ThreadState.Running) {
				try {
					if (m_device.IsConnected) {
						foreach (DeviceControl device in Devices) {
							// One physical link serves every device on the port, so DeviceId is
							// switched under the lock before each device is polled.
							lock (this.m_device) {
								m_device.ClearError();
								m_device.DeviceId = device.Settings.DeviceAddress;
								// Card polling is skipped when the server opened the connection;
								// queued messages are still checked.
								if (!m_ConnectionIsServer) { device.CheckSmartCard(); }
								device.CheckMessage();
							}
						}
						Thread.Sleep(200);
					} else {
						// While the link is down, heartbeats are marked as answered and every
						// other queued message as timed out, then all are handed to the manager's
						// list and the device is marked offline.
						foreach (DeviceControl device in Devices) {
							for (int i = 0; i < device.DeviceMessage.Count; i++) {
								device.CancelSynchronization = false;
								AppManager.Messaging.DeviceMessage message = device.DeviceMessage[i];
								if (message.MessageCommand == MessageCommand.Heartbeat) {
									message.MessageState = MessageState.ReplyMessageReceivedSuccess;
								} else {
									message.MessageState = MessageState.NotDeliveredTimeIsExceeded;
								}
							}
							device.Settings.DeviceState = DeviceState.OffLine;
							//MessageQueue'ya gönderiliyor
							lock (m_deviceManager.m_MessageList) {
								m_deviceManager.m_MessageList.AddRange(device.DeviceMessage);
							}
							device.DeviceMessage.Clear();
						}
						Thread.Sleep(500);
					}
				} catch { Thread.Sleep(500); };
			}
			// Reached only after StopDevices; the device is disposed on this thread, then the wait
			// event tells the manager the stop finished.
			m_threadState = ThreadState.Stopped;
			m_device.Dispose();
			m_WaitEvent.Set();
		}

		private AppManager.AddIns.DeviceState OnErrorMessage(int errorNo) {
			// These codes map to OffLine; any other error code maps to Error.
			switch (errorNo) {
				case 1001:
				case 2001:
				case 2002:
				case 10060:
					return AppManager.AddIns.DeviceState.OffLine;
				default:
					return AppManager.AddIns.DeviceState.Error;
			}
		}

		private bool m_device_OnLogReceive(IDevice device, byte deviceId, byte[] data, ref bool Remove) {
			return true;
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Stop only signals the thread; the device collection is disposed without waiting for the
		/// loop to exit.
		/// </summary>
		public void Dispose() {
			this.StopDevices();
			this.Devices.Dispose();
		}
		#endregion
	}
}
