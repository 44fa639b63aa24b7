/*
 * Declares two Serializable record classes made only of public fields, so a serializer can copy
 * their whole state. Neither class has any behavior of its own.
 */
using System;

namespace RemoteService
{
    /// <summary>
    /// Every string field starts as an empty string rather than null; KartinSonKulTarihi has no
    /// initializer and so holds default(DateTime), which is DateTime.MinValue, until set.
    /// </summary>
    [Serializable]
    public class PersonelBilgi
    {
        public string TCKimlikNo = "";
        public string Adi = "";
        public string Soyadi = "";
        public string KartId = "";
        public string FirmaKodu = "";
        public string FirmaTanimi = "";
        public string DepartmanKodu = "";
        public string DepartmanTanimi = "";
        public string BolumKodu = "";
        public string BolumTanimi = "";
        public string GorevKodu = "";
        public string GorevTanimi = "";
        public DateTime KartinSonKulTarihi;
    }

    /// <summary>
    /// Dates and phone numbers here, such as Dogum_Tarihi, are plain strings, so their format is
    /// whatever the writer supplies.
    /// </summary>
    [Serializable]
    public class NufusBilgi
    {
        public string Nuf_Cuz_Seri_No = "";
        public string Baba_Adi = "";
        public string Ana_Adi = "";
        public string Dogum_Yeri = "";
        public string Dogum_Tarihi = "";
        public string Nuf_Kay_Old_Il = "";
        public string Nuf_Kay_Old_Ilce = "";
        public string Mahalle_Koy = "";
        public string Cilt_No = "";
        public string Aile_Sira_No = "";
        public string Sira_No = "";
        public string Verildigi_Yer = "";
        public string Cep_Telefonu = "";
        public string Ev_Telefonu = "";
        public string Adres_Ili = "";
        public string Adres_Ilcesi = "";
        public string E_Posta = "";
        public string Fax = "";
    }
}
