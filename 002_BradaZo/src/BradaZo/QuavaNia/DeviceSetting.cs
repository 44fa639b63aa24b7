using System;
using AppManager.AddIns;
using AppManager.Messaging;

namespace BradaZo.QuavaNia {
	/// <summary>
	/// Per-device settings; only the encryption key, its text form and SectorNo are static, so they
	/// are shared by every device.
	/// </summary>
	public class DeviceSetting {
		private AppManager.AddIns.ComminicationType m_ComminicationType;
		private Antipasspack m_Antipasspack;
		private DeviceType m_DeviceType;
		private DeviceWorkType m_DeviceWorkType;
		private DeviceOriantation m_DeviceOriantation;
		private DeviceState m_DeviceState;
		private int m_DeviceSerialNo;
		private bool m_UseKeypad;
		private bool m_IsEmergency;
		private byte m_LogoId;
		private int m_OnlineOfflineTimeOut;
		private LogCollectorType m_LogStateId;
		private TimeSpan m_LogTime;
		private TimeSpan m_LogTimeOfDay;
		private int m_LogTimeOut;
		private int m_VisitorLogStateId;
		private TimeSpan m_VisitorLogTime;
		private TimeSpan m_VisitorLogTimeOfDay;
		private int m_VisitorLogTimeOut;
		private bool m_VisitorRemove;
		private string m_deviceName;
		private string m_DeviceRoot;						// cihazın data kayıt kök klasörü
		private bool m_IsMainDevice;

		private int m_RolePeriodId;						// Rol periyotu varsa adı belirir
		private byte m_DeviceAddress;						// dahili
		private byte m_DeviceLogo;						// dahili
		private PatternType m_PatternType = PatternType.Wiegand26bit;
		private int m_DeviceId;					// veritabanında cihazın aktif kayıtlardaki numarası
		private Guid m_DeviceUniqueId;
		/// <summary>
		/// Defaults to 60 when the settings do not supply a value.
		/// </summary>
		private ushort m_TimeControl = 60;				// Tekrar okutma süresini tutar.
		private static byte[] m_EncryptionKey;				// Şifreleme anahtarı
		private static string m_EncryptionKeyText;			// Şifreleme anahtarının string karşılığı
		private DateTime mLastCheckDevice = new DateTime();	// Cihaz bakim tarihi bilgisi

		/// <summary>
		/// Static, so one sector number applies to every device.
		/// </summary>
		public static byte SectorNo;					// 1 pasife 2-15 

		public PatternType PatternType {
			get { return m_PatternType; }
			set { m_PatternType = value; }
		}
		public ushort TimeControl {
			get { return m_TimeControl; }
			set { m_TimeControl = value; }
		}
		public string DeviceRoot {
			get { return m_DeviceRoot; }
			set { m_DeviceRoot = value; }
		}
		public Guid DeviceUniqueId {
			get { return m_DeviceUniqueId; }
			set { m_DeviceUniqueId = value; }
		}
		public DateTime LastCheckDevice {
			get { return mLastCheckDevice; }
			set { mLastCheckDevice = value; }
		}


		#region Properties

		/// <summary>
		/// Şifreleme anahtarı
		/// </summary>
		public static byte[] EncryptionKey {
			get { return m_EncryptionKey; }
			// The text form is rebuilt as two lowercase hex digits per byte, for example bytes 10
			// and 255 give "0aff"; a null value throws here after the field is already set.
			set {
				m_EncryptionKey = value;
				m_EncryptionKeyText = string.Empty;
				// Each byte is left-padded to two characters so that values below 16 keep their
				// position in the string.
				for (int i = 0; i < value.Length; i++) {
					m_EncryptionKeyText += Convert.ToString(value[i], 16).PadLeft(2, '0');
				}
			}
		}
		/// <summary>
		/// stirng olarak şifreleme anahtarı
		/// </summary>
		public string EncryptionKeyText {
			// An instance property over a static field, so every DeviceSetting shows the same
			// text.
			get { return m_EncryptionKeyText; }
		}

		/// <summary>
		/// Cihaz seri numarasını alır veya ayarlar
		/// </summary>
		public int DeviceSerialNo {
			get { return m_DeviceSerialNo; }
			set { m_DeviceSerialNo = value; }
		}

		/// <summary>
		/// Kenadı alır veya ayarlar
		/// </summary>
		public bool UseKeypad {
			get { return m_UseKeypad; }
			set { m_UseKeypad = value; }
		}

		/// <summary>
		/// Logo buton id'sini alır veya ayarlar
		/// </summary>
		public byte LogoId {
			get { return m_LogoId; }
			set { m_LogoId = value; }
		}

		/// <summary>
		/// Cihaz çevrim dışı kalırsa kapı kilidi açma süresini alır veya ayarlar
		/// </summary>
		public int OnlineOfflineTimeOut {
			get { return m_OnlineOfflineTimeOut; }
			set { m_OnlineOfflineTimeOut = value; }
		}

		/// <summary>
		/// LogStateId
		/// </summary>
		public LogCollectorType LogStateId {
			get { return m_LogStateId; }
			set { m_LogStateId = value; }
		}

		/// <summary>
		/// LogTime
		/// </summary>
		public TimeSpan LogTime {
			get { return m_LogTime; }
			set { m_LogTime = value; }
		}

		/// <summary>
		/// LogTimeOfDay
		/// </summary>
		public TimeSpan LogTimeOfDay {
			get { return m_LogTimeOfDay; }
			set { m_LogTimeOfDay = value; }
		}

		/// <summary>
		/// LogTimeOut
		/// </summary>
		public int LogTimeOut {
			get { return m_LogTimeOut; }
			set { m_LogTimeOut = value; }
		}

		/// <summary>
		/// VisitorLogStateId
		/// </summary>
		public int VisitorLogStateId {
			get { return m_VisitorLogStateId; }
			set { m_VisitorLogStateId = value; }
		}

		/// <summary>
		/// VisitorLogTime
		/// </summary>
		public TimeSpan VisitorLogTime {
			get { return m_VisitorLogTime; }
			set { m_VisitorLogTime = value; }
		}

		/// <summary>
		/// VisiterLogTimeOfDay
		/// </summary>
		public TimeSpan VisitorLogTimeOfDay {
			get { return m_VisitorLogTimeOfDay; }
			set { m_VisitorLogTimeOfDay = value; }
		}

		/// <summary>
		/// VisitorLogTimeOut
		/// </summary>
		public int VisitorLogTimeOut {
			get { return m_VisitorLogTimeOut; }
			set { m_VisitorLogTimeOut = value; }
		}

		/// <summary>
		/// VisitorRemove
		/// </summary>
		public bool VisitorRemove {
			get { return m_VisitorRemove; }
			set { m_VisitorRemove = value; }
		}

		/// <summary>
		/// Cihaz ID'sini alır veya ayarlar
		/// </summary>
		public int DeviceId {
			get { return m_DeviceId; }
			set { m_DeviceId = value; }
		}

		/// <summary>
		/// Cihaz pasapak bilgisini alır veya ayarlar
		/// </summary>
		public Antipasspack Antipasspack {
			get { return m_Antipasspack; }
			set { m_Antipasspack = value; }
		}

		/// <summary>
		/// Cihaz türünü alır veya ayarlar
		/// </summary>
		public DeviceType DeviceType {
			get { return m_DeviceType; }
			set { m_DeviceType = value; }
		}

		/// <summary>
		/// Cihaz çalışma türünü alır veya ayarlar
		/// </summary>
		public DeviceWorkType DeviceWorkType {
			get { return m_DeviceWorkType; }
			set { m_DeviceWorkType = value; }
		}

		/// <summary>
		/// Cihaz yerleşim türünü alır veya ayarlar
		/// </summary>
		public DeviceOriantation DeviceOriantation {
			get { return m_DeviceOriantation; }
			set { m_DeviceOriantation = value; }
		}

		/// <summary>
		/// Bu cihaz ana cihaz mı
		/// </summary>
		public bool IsMainDevice {
			get { return m_IsMainDevice; }
			set { m_IsMainDevice = value; }
		}

		/// <summary>
		/// Bu cihaz acil durumda açık
		/// </summary>
		public bool IsEmergency {
			get { return m_IsEmergency; }
			set { m_IsEmergency = value; }
		}

		/// <summary>
		/// Cihaza atanmış rol action çalıştıklan çalışma periyotu identity
		/// </summary>
		public int RolePeriodId {
			get { return m_RolePeriodId; }
			set { m_RolePeriodId = value; }
		}

		/// <summary>
		/// dahili
		/// </summary>
		public byte DeviceAddress {
			// The polling loop copies this byte into the shared device's DeviceId before each
			// poll, so it picks which unit on the link answers.
			get { return m_DeviceAddress; }
			set { m_DeviceAddress = value; }
		}

		/// <summary>
		/// dahili
		/// </summary>
		public byte DeviceLogo {
			get { return m_DeviceLogo; }
			set { m_DeviceLogo = value; }
		}

		/// <summary>
		/// Cihaz adını alır veya ayarlar
		/// </summary>
		public string DeviceName {
			get { return m_deviceName; }
			set { m_deviceName = value; }
		}

		/// <summary>
		/// Cihaz bağlantı türünü alır veya ayarlar
		/// </summary>
		public AppManager.AddIns.ComminicationType ComminicationType {
			get { return m_ComminicationType; }
			set { m_ComminicationType = value; }
		}

		/// <summary>
		/// Cihaz durumu
		/// </summary>
		public DeviceState DeviceState {
			// Set to OffLine by the connection loop whenever the link is down.
			get { return m_DeviceState; }
			set { m_DeviceState = value; }
		}

		#endregion

		/// <summary>
		/// Cihazdaki son tarih bilgisi değişim tarihi, verinin geldiği sunucu zaman bilgisi ile kontrol edilir.
		/// </summary>
		public DateTime LastUpdate {
			// Starts as DateTime.MinValue until a value is assigned.
			get { return mLastUpdate; }
			set { mLastUpdate = value; }
		}
		private DateTime mLastUpdate = new DateTime();		// Device bilgilerinin en son ne zaman değiştiğini gösterir.
		private int m_RowId = -1;				// Identity
	}
}
