/*
 * Holds card and money-handling settings as one serializable object whose properties carry
 * category, display-name and description attributes so a property grid can group and label them.
 * Field initializers supply every default, and each setter either stores the value directly or
 * checks it first and throws a plain Exception on bad input. String keys must be hexadecimal of a
 * fixed length, 32 characters for EncryptionKey and 12 for the three sector keys. Sector numbers
 * must be 0-15 and the money block must be 0-2. A rejected assignment leaves the previous value in
 * place.
 */
using System;
using System.ComponentModel;

namespace AppManager
{
    [Serializable]
    public class CompanySetting
    {
        /// <summary>
        /// Starts at 0; the MoneyBlock setter keeps later values in 0-2.
        /// </summary>
        private byte mMoneyBlock = 0;
        /// <summary>
        /// Has no initializer, so it starts at default(YesNo), which is Evet (0), while the other
        /// YesNo fields start at Hayır.
        /// </summary>
        private YesNo mIsRequeredCardFormat;
        /// <summary>
        /// Field initializers skip the setter checks, so defaults are not validated; only
        /// assignments through the properties are.
        /// </summary>
        private string mEncryptionKey = "00000000000000000000000000000000";
        private string mOriginalKey = "FFFFFFFFFFFF";
        private string mSectorKey = "FFFFFFFFFFFF";
        private string mDefaultKey = "FFFFFFFFFFFF";
        /// <summary>
        /// Defaults of 10 here and 6 for mMoneySector both sit inside the 0-15 range the setters
        /// enforce.
        /// </summary>
        private byte mSector = 10;
        private byte mMoneySector = 6;
        private YesNo mIsCrypto = YesNo.Hayır;
        private YesNo mIsMoneyCrypto = YesNo.Hayır;
        private YesNo mIsMoneyOperationActive = YesNo.Hayır;
        private YesNo mIsFormatonCreditEditor = YesNo.Hayır;

        /// <summary>
        /// Plain bool rather than YesNo, so it uses true/false instead of the enum.
        /// </summary>
        private bool mIsCheckTag = true;

        /// <summary>
        /// Empty body; all state comes from the field initializers, and a public parameterless
        /// constructor stays available to code that creates the object by reflection.
        /// </summary>
        public CompanySetting()
        {
        }

        /// <summary>
        /// Numeric prefixes in DisplayName make an alphabetical sort within a category follow the
        /// intended order.
        /// </summary>
        [Category("QuavaNia")]
        [Description("Şifreleme Kodu Kullanarak Her Kart Ayrı Ayrı Şifrelenir")]
        [DisplayName("1-Şifreleme Kodu Kullanarak İşlem Yapılsın")]
        public YesNo IsCrypto
        {
            get { return mIsCrypto; }
            set { mIsCrypto = value; }
        }

        [Category("QuavaNia")]
        [DisplayName("2-Şifreleme Kodu")]
        [Description("Karta Yazılacak Verilerin Şifrelenmesini Sağlar")]
        public string EncryptionKey
        {
            get { return mEncryptionKey; }
            set
            {
                // A null value throws NullReferenceException here before any message is built.
                // Because length is checked first, the regex, whose * would accept an empty
                // string, only ever sees 32-character input. For example, "ABC" fails here, and 32
                // characters containing "G" fail the regex.
                if (value.Length != 32)
                {
                    throw new Exception("Şifreleme Kodu 32 Karekterden Oluşmalıdır");
                }

                // A new Regex is built on every assignment. Upper and lower case both match, and
                // the value is stored as given without changing its case.
                System.Text.RegularExpressions.Regex regex
                    = new System.Text.RegularExpressions.Regex("^[A-Fa-f0-9]*$");
                if (!regex.IsMatch(value))
                {
                    throw new Exception("Şifreleme Kodu A-F, 0-9 Arasındaki Karekterden Oluşmalıdır");
                }
                mEncryptionKey = value;
            }
        }
        [Description("Personel Bilgilerinin Kartın Hangi Sektörden Alınacağını Belirtir.")]
        [Category("QuavaNia")]
        [DisplayName("3-Kart Sektor Numarası")]
        public byte Sector
        {
            get { return mSector; }
            set {
                // A byte cannot be negative, so only the upper bound needs checking: 15 is stored
                // and 16 throws.
                if (value > 15)
                {
                    throw new Exception("0-15 Arasında Olmalıdır!");
                }
                mSector = value; 
            }
        }

        [Category("QuavaNia")]
        [DisplayName("4-Kart Varsayılan Şifresi")]
        [Description("Sektor Numarası ile belirtilen Kart Sektörünün Varsayılan Şifresi")]
        public string OriginalKey
        {
            get { return mOriginalKey; }
            set
            {
                // Same 12-character hex rule as SectorKey and DefaultKey, applied in the same
                // order: null fails on Length, then length, then characters.
                if (value.Length != 12)
                {
                    throw new Exception("Varsayılan Şifre 12 Karekterden Oluşmalıdır");
                }

                System.Text.RegularExpressions.Regex regex
                    = new System.Text.RegularExpressions.Regex("^[A-Fa-f0-9]*$");
                if (!regex.IsMatch(value))
                {
                    throw new Exception("Varsayılan Şifre A-F, 0-9 Arasındaki Karekterden Oluşmalıdır");
                }
                mOriginalKey = value;
            }
        }

        [Description("Kartlara veri yazılıp yazılmayacağına karar verir")]
        [Category("QuavaNia")]
        [DisplayName("5-Karları Formatlamaya Zorla")]
        public YesNo IsRequeredCardFormat
        {
            get { return mIsRequeredCardFormat; }
            set { mIsRequeredCardFormat = value; }
        }

        [DisplayName("1-Parasal İşlem Yapılacakmı?")]
        [Category("Parasal İşlemler")]
        public YesNo IsMoneyOperationActive
        {
            get { return mIsMoneyOperationActive; }
            set { mIsMoneyOperationActive = value; }
        }

        [Category("Parasal İşlemler")]
        [DisplayName("2-Sektor Numarası")]
        [Description("Parasal İşlemlerin Hangi Kart Sektörden Yapılacağını Belirtir")]
        public byte MoneySector
        {
            get { return mMoneySector; }
            set {
                // Same 0-15 bound as Sector.
                if (value > 15)
                {
                    throw new Exception("0-15 Arasında Olmalıdır!");
                }
                mMoneySector = value; 
            }
        }

        [Description("Parasal İşlemlerin Hangi Kart Bloğundan Yapılacağını Belirtir")]
        [DisplayName("3-Blok Numarası")]
        [Category("Parasal İşlemler")]
        public byte MoneyBlock
        {
            get { return mMoneyBlock; }
            set {
                // Only 0, 1 and 2 pass; 3 throws and mMoneyBlock keeps its old value.
                if (value > 2)
                {
                    throw new Exception("0-2 Arasında Olmalıdır!");
                }
                mMoneyBlock = value; 
            }
        }

        [Category("Parasal İşlemler")]
        [DisplayName("4-Şifreleme Kodu Kullanarak İşlem Yapılsın")]
        [Description("Şifreleme Kodu Kullanarak Her Kart Ayrı Ayrı Şifrelenir")]
        public YesNo IsMoneyCrypto
        {
            get { return mIsMoneyCrypto; }
            set { mIsMoneyCrypto = value; }
        }

        [Description("Sektor Numarası ile belirtilen Kart Sektörünün Formatlandıktan Sonraki Şifresi")]
        [Category("Parasal İşlemler")]
        [DisplayName("5-Kartın Yeni Şifresi")]
        public string SectorKey
        {
            get { return mSectorKey; }
            set
            {
                // Reuses the length message of the other 12-character keys; only the
                // character-check message differs.
                if (value.Length != 12)
                {
                    throw new Exception("Varsayılan Şifre 12 Karekterden Oluşmalıdır");
                }

                System.Text.RegularExpressions.Regex regex
                    = new System.Text.RegularExpressions.Regex("^[A-Fa-f0-9]*$");
                if (!regex.IsMatch(value))
                {
                    throw new Exception("Kart Şifresi A-F, 0-9 Arasındaki Karekterden Oluşmalıdır");
                }
                mSectorKey = value;
            }
        }

        [Description("Sektor Numarası ile belirtilen Kart Sektörünün Varsayılan Şifresi")]
        [Category("Parasal İşlemler")]
        [DisplayName("6-Kartın Eski Şifresi")]
        public string DefaultKey
        {
            get { return mDefaultKey; }
            set
            {
                // Same 12-character hex validation as OriginalKey and SectorKey.
                if (value.Length != 12)
                {
                    throw new Exception("Varsayılan Şifre 12 Karekterden Oluşmalıdır");
                }

                System.Text.RegularExpressions.Regex regex
                    = new System.Text.RegularExpressions.Regex("^[A-Fa-f0-9]*$");
                if (!regex.IsMatch(value))
                {
                    throw new Exception("Varsayılan Şifre Kodu A-F, 0-9 Arasındaki Karekterden Oluşmalıdır");
                }
                mDefaultKey = value;
            }
        }

        [Category("Parasal İşlemler")]
        [DisplayName("7-Kredi Yükleme/İade İşlemlerinde Kartı Formatla")]
        [Description("Formatlanmamış Kartlar için Kartı İlk Kullanıma Hazırlar")]
        public YesNo IsFormatonCreditEditor
        {
            get { return mIsFormatonCreditEditor; }
            set { mIsFormatonCreditEditor = value; }
        }

        [Category("Araç Tagı")]
        [Description("Algoritma Kullan")]
        [DisplayName("Algoritma Kullan")]
        public bool IsCheckTag
        {
            get { return mIsCheckTag; }
            set { mIsCheckTag = value; }
        }


        /// <summary>
        /// Evet is 0 and Hayır is 1, so any zero-initialized YesNo reads as Evet, and casting to
        /// int gives 0 for Evet.
        /// </summary>
        [Serializable]
        public enum YesNo : int
        {
            Evet = 0,
            Hayır = 1
        }

    }

}
