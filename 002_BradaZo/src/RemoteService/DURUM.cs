/*
 * Serializable holder for a status code, an error number and a description, set once by the
 * constructor.
 */
using System;

namespace RemoteService {
    [Serializable]
    public class DURUM {
        int Kod;
        int HataNumarasi;
        string Aciklama;

        public DURUM(int kod, int hataNumarasi, string aciklama) {
            this.Kod = kod;
            this.HataNumarasi = hataNumarasi;
            this.Aciklama = aciklama;
        }
    }
}
