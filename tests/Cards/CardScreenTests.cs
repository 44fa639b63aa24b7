using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CymeRex.Plugins.GuestManagement.CardList;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The card screens, opened from the signed-in client's menu, on the database db/start.sh
    /// loads; a TcpListener plays the card reader. Runs under a display (Xvfb).
    /// </summary>
    public class CardScreenTests
    {
        readonly string run = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

        static int Count(string sql, params object[] values)
        {
            return TestDb.Query(sql, values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray()).Rows.Count;
        }

        /// <summary>The reader: the client connects to it, and it presents one card.</summary>
        static void PresentCard(ClientSession client, string card)
        {
            TcpListener reader = new TcpListener(IPAddress.Loopback, 0);
            reader.Start();
            client.Main.Reader.Connect(IPAddress.Loopback, ((IPEndPoint)reader.LocalEndpoint).Port);
            StreamWriter line = new StreamWriter(reader.AcceptTcpClient().GetStream()) { AutoFlush = true, NewLine = "\n" };
            line.WriteLine(client.Main.Reader.DeviceId + " Card " + card);
            reader.Stop();
        }

        [Fact]
        public void VisitorCardsAreTypedOrReadSavedChangedAndDeleted()
        {
            using (ClientSession client = new ClientSession())
            {
                CardList list = client.Open<CardList>("Ziyaretci Kartları");
                DataGridView grid = ClientSession.Field<DataGridView>(list, "dataGridView1");
                ClientSession.WaitFor(() => grid.DataSource != null);
                TextBox number = ClientSession.Field<TextBox>(list, "txtCardNumber");
                TextBox label = ClientSession.Field<TextBox>(list, "txtCardLabel");
                const string card = "select * from TELROZO.SMARTCARD_CARDS where CardNumber = @p0 and CardLabel = @p1 and CardTypeId = 2 and Deleted = 0";

                number.Text = run.ToLowerInvariant();
                label.Text = "Ziyaretçi " + run;
                list.StartUpdateRecord();
                Assert.Equal("00" + run.ToLowerInvariant(), number.Text);
                ClientSession.WaitFor(() => client.Messages.Contains("Kayıt İşlemi Tamamlandı!"));
                Assert.Equal(1, Count(card, "00" + run, "Ziyaretçi " + run));

                PresentCard(client, "7F" + run);
                ClientSession.Field<Button>(list, "btnReadCard").PerformClick();
                Assert.Equal("7F" + run, number.Text);
                Assert.Equal("7F" + run, label.Text);
                list.StartUpdateRecord();
                ClientSession.WaitFor(() => Count(card, "7F" + run, "7F" + run) == 1);

                DataTable cards = (DataTable)grid.DataSource;
                grid.CurrentCell = grid.Rows[cards.Rows.IndexOf(cards.Select("CardNumber='00" + run + "'")[0])].Cells[0];
                Assert.Equal("00" + run, number.Text);
                label.Text = "Kapı " + run;
                list.StartUpdateRecord();
                ClientSession.WaitFor(() => Count(card, "00" + run, "Kapı " + run) == 1);

                number.Text = "12G4";
                list.StartUpdateRecord();
                ClientSession.WaitFor(() => client.Messages.Contains("Kart Numarası Geçerli Değil. Kontrol edip tekrar deneyiniz!"));

                number.Text = "00" + run;
                ClientSession.Press(list, "1001");
                ClientSession.WaitFor(() => cards.Select("CardNumber='00" + run + "'").Length == 0);
                Assert.Equal(0, Count(card, "00" + run, "Kapı " + run));
                Assert.Equal(1, Count(card, "7F" + run, "7F" + run));
            }
        }
    }
}
