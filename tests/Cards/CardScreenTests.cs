/*
 * Drives the visitor-card and customer-card screens end to end, checking each step both in the
 * form's text boxes and grid and in the database rows. Each test first starts a fake card reader
 * with StartAtDeskReader and keeps its writer, so a line written there acts as a card shown before
 * a read button is clicked. Values are tagged with the per-instance run code so repeated runs on
 * one database don't collide, and Count checks the saved rows. Since saves land later, checks
 * mostly poll with ClientSession.WaitFor rather than assert at once.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using CymeRex.Plugins.GuestManagement.CardList;
using CymeRex.Plugins.SmartCardManagement.CustomerCard;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The card screens, opened from the signed-in client's menu, on the database db/start.sh
    /// loads; a TcpListener plays the card reader. Runs under a display (Xvfb).
    /// </summary>
    public class CardScreenTests
    {
        /// <summary>
        /// Six upper-case hex characters taken from a GUID in "N" format, so every card number
        /// built from it stays hex unless a test adds a non-hex character on purpose.
        /// </summary>
        readonly string run = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

        static int Count(string sql, params object[] values)
        {
            return TestDb.Query(sql, values.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray()).Rows.Count;
        }

        /// <summary>
        /// The desk reader, played at a port of its own: the client connects to it at its start
        /// (Setting.xml's ComPort "127.0.0.1:port"); a line written to it presents a card at reader 1,
        /// the shipped ReaderId.
        /// </summary>
        static ClientSession StartAtDeskReader(out StreamWriter desk)
        {
            // Port 0 makes the OS pick a free port, which is then handed to the client in its
            // reader setting.
            TcpListener reader = new TcpListener(IPAddress.Loopback, 0);
            reader.Start();
            ClientSession client = new ClientSession("127.0.0.1:" + ((IPEndPoint)reader.LocalEndpoint).Port);
            // Accept is called only once a connection is pending, so the test does not block if
            // the client never connects.
            ClientSession.WaitFor(reader.Pending);
            // AutoFlush sends each written line to the client at once, so a card is already there
            // when the read button is clicked.
            desk = new StreamWriter(reader.AcceptTcpClient().GetStream()) { AutoFlush = true, NewLine = "\n" };
            // Stopping the listener ends only new connections; the accepted stream stays open for
            // the test.
            reader.Stop();
            return client;
        }

        [Fact]
        public void VisitorCardsAreTypedOrReadSavedChangedAndDeleted()
        {
            StreamWriter desk;
            using (ClientSession client = StartAtDeskReader(out desk))
            using (desk)
            {
                CardList list = client.Open<CardList>("Ziyaretci Kartları");
                DataGridView grid = ClientSession.Field<DataGridView>(list, "dataGridView1");
                ClientSession.WaitFor(() => grid.DataSource != null);
                TextBox number = ClientSession.Field<TextBox>(list, "txtCardNumber");
                TextBox label = ClientSession.Field<TextBox>(list, "txtCardLabel");
                // CardTypeId 2 and Deleted = 0 limit the check to live rows of the visitor-card
                // type, so a removed card counts as zero.
                const string card = "select * from TELROZO.SMARTCARD_CARDS where CardNumber = @p0 and CardLabel = @p1 and CardTypeId = 2 and Deleted = 0";

                // The number is typed in lower case, and the box is then expected to hold it with
                // "00" in front and the case unchanged.
                number.Text = run.ToLowerInvariant();
                label.Text = "Ziyaretçi " + run;
                list.StartUpdateRecord();
                Assert.Equal("00" + run.ToLowerInvariant(), number.Text);
                ClientSession.WaitFor(() => client.Messages.Contains("Kayıt İşlemi Tamamlandı!"));
                // The database check uses the upper-case run code.
                Assert.Equal(1, Count(card, "00" + run, "Ziyaretçi " + run));

                // The card is shown before Read is clicked, and both number and label are then
                // expected to take the card's number.
                desk.WriteLine("1 Card 7F" + run);
                ClientSession.Field<Button>(list, "btnReadCard").PerformClick();
                Assert.Equal("7F" + run, number.Text);
                Assert.Equal("7F" + run, label.Text);
                list.StartUpdateRecord();
                ClientSession.WaitFor(() => Count(card, "7F" + run, "7F" + run) == 1);

                DataTable cards = (DataTable)grid.DataSource;
                // The grid row is found by the row's index in the bound table, which holds only
                // while the grid keeps the table's order; making it current loads that card into
                // the boxes.
                grid.CurrentCell = grid.Rows[cards.Rows.IndexOf(cards.Select("CardNumber='00" + run + "'")[0])].Cells[0];
                Assert.Equal("00" + run, number.Text);
                label.Text = "Kapı " + run;
                list.StartUpdateRecord();
                ClientSession.WaitFor(() => Count(card, "00" + run, "Kapı " + run) == 1);

                // G is not a hex digit, so saving this number is expected to bring up the
                // invalid-number message rather than a save.
                number.Text = "12G4";
                list.StartUpdateRecord();
                ClientSession.WaitFor(() => client.Messages.Contains("Kart Numarası Geçerli Değil. Kontrol edip tekrar deneyiniz!"));

                number.Text = "00" + run;
                // After this press the card is expected to leave the bound table and the database,
                // while the card read earlier stays.
                ClientSession.Press(list, "1001");
                ClientSession.WaitFor(() => cards.Select("CardNumber='00" + run + "'").Length == 0);
                Assert.Equal(0, Count(card, "00" + run, "Kapı " + run));
                Assert.Equal(1, Count(card, "7F" + run, "7F" + run));
            }
        }

        [Fact]
        public void CardsAreGivenToTwoCustomersFoundByNumberAndByNameAndOneTakenBack()
        {
            // Both customers share the last name "Kart" plus the run code, so the name search
            // later finds the two of them.
            string[] customers = { Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            string[] names = { "Ayşe", "Mehmet" };
            string[] cards = { "50" + run, "51" + run };
            for (int i = 0; i < 2; i++)
            {
                TestDb.Query("insert into TELROZO.CUSTOMER_LIST (CustomerId, CustomerTypeId, CustomerCode, CustomerName, CustomerLastName, CardTypeId) values (@p0, 1, @p1, @p2, @p3, 1); select 1",
                    new SqlParameter("@p0", customers[i]), new SqlParameter("@p1", "S" + run + i), new SqlParameter("@p2", names[i]), new SqlParameter("@p3", "Kart" + run));
                // Cards are added as type 1 with IsUsing 0, so each starts out not given to
                // anyone.
                TestDb.Query("insert into TELROZO.SMARTCARD_CARDS (CardId, CardNumber, CardLabel, CardTypeId, IsUsing, Active, Deleted) values (@p0, @p1, @p2, 1, 0, 1, 0); select 1",
                    new SqlParameter("@p0", Guid.NewGuid().ToString()), new SqlParameter("@p1", cards[i]), new SqlParameter("@p2", names[i] + " kartı"));
            }
            StreamWriter desk;
            using (ClientSession client = StartAtDeskReader(out desk))
            using (desk)
            {
                CustomerCardList list = client.Open<CustomerCardList>("Müşteri Kartları");
                DataGridView grid = ClientSession.Field<DataGridView>(list, "dataGridView1");
                ClientSession.WaitFor(() => grid.DataSource != null);
                for (int i = 0; i < 2; i++)
                {
                    list.StartNewRecord();
                    CustomerCardEdit edit = client.Opened<CustomerCardEdit>();
                    string customer = customers[i];
                    // The handler is set before the picker opens; it selects the row whose
                    // CustomerId matches this iteration's customer, kept in its own local for the
                    // lambda, and confirms.
                    client.Pick = picker =>
                    {
                        DataGridView rows = ClientSession.Field<DataGridView>(picker, "grid");
                        rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["CustomerId"].ToString() == customer).Cells[0];
                        ClientSession.Field<Button>(picker, "button1").PerformClick();
                    };
                    ClientSession.Field<Button>(edit, "button1").PerformClick();
                    // The name box is expected to show first name, a space, then last name.
                    Assert.Equal(names[i] + " Kart" + run, ClientSession.Field<TextBox>(edit, "txtNameLastName").Text);
                    desk.WriteLine("1 Card " + cards[i]);
                    ClientSession.Field<Button>(edit, "button2").PerformClick();
                    Assert.Equal(cards[i], ClientSession.Field<TextBox>(edit, "txtCardNumber").Text);
                    Assert.Equal(names[i] + " kartı", ClientSession.Field<TextBox>(edit, "txtCardLabel").Text);
                    // The form is expected to close after this press, and the loop waits for it
                    // before opening the next one.
                    ClientSession.Press(edit, "1000");
                    ClientSession.WaitFor(() => edit.IsDisposed);
                }
                // A card counts as given only when it carries that CustomerId and IsUsing is 1.
                const string given = "select * from TELROZO.SMARTCARD_CARDS where CardNumber = @p0 and CustomerId = @p1 and IsUsing = 1";
                Assert.Equal(1, Count(given, "50" + run, customers[0]));
                Assert.Equal(1, Count(given, "51" + run, customers[1]));

                ClientSession.Show(list);
                // Reading card 50 and searching is expected to find just Ayşe.
                desk.WriteLine("1 Card 50" + run);
                ClientSession.Field<Button>(list, "button2").PerformClick();
                ClientSession.Field<Button>(list, "button1").PerformClick();
                ClientSession.WaitFor(() => ((DataTable)grid.DataSource).Rows.Count == 1 && ((DataTable)grid.DataSource).Rows[0]["CustomerId"].ToString() == customers[0]);

                // With textBox2 emptied and only the shared last name set, the search is expected
                // to list both customers, Mehmet second.
                ClientSession.Field<TextBox>(list, "textBox2").Text = "";
                ClientSession.Field<TextBox>(list, "textBox3").Text = "Kart" + run;
                ClientSession.Field<Button>(list, "button1").PerformClick();
                ClientSession.WaitFor(() => ((DataTable)grid.DataSource).Rows.Count == 2 && ((DataTable)grid.DataSource).Rows[1]["CustomerId"].ToString() == customers[1]);

                // A right click on Mehmet's row, then Open in the grid's menu.
                Rectangle cell = grid.GetCellDisplayRectangle(0, 1, false);
                // OnMouseDown is protected, so reflection raises it; the point lies 5 pixels
                // inside the first cell of row 1, Mehmet's row.
                typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0) });
                grid.ContextMenuStrip.Items["cntmnuOpen"].PerformClick();
                CustomerCardEdit opened = client.Opened<CustomerCardEdit>();
                ClientSession.WaitFor(() => ClientSession.Field<TextBox>(opened, "txtNameLastName").Text == "Mehmet Kart" + run);
                // The test then expects Mehmet's row to drop out of the grid and his card to be no
                // longer given, while Ayşe keeps hers.
                ClientSession.Press(opened, "1001");
                ClientSession.WaitFor(() => ((DataTable)grid.DataSource).Rows.Count == 1);
                Assert.Equal(0, Count(given, "51" + run, customers[1]));
                Assert.Equal(1, Count(given, "50" + run, customers[0]));
            }
        }
    }
}
