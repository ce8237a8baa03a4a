/*
 * Drives the program's export, print and mail commands through its own handlers on the UI thread,
 * answering each modal window from the handler given to Ui.Run and then checking the files,
 * preview pages, print jobs and SMTP traffic that result. NewCard builds a blank card filled with
 * a known red through the New dialogs, and Export, PreviewPages and Print all start from such a
 * card. Press delays a button click until no message box is open, so the windows the click opens
 * reach the same handler. The Cups fixture is shared by the whole class: PreviewPages and Print
 * start its scheduler, and the job assertions read its spool folder. Receive plays a one-session
 * SMTP server for the mail test.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace JalsaDex.Tests
{
    /// <summary>Export, print and mail of a card started through New → blank format.</summary>
    public class OutputTests : IClassFixture<OutputTests.Cups>
    {
        /// <summary>
        /// xUnit creates this fixture once and shares it across every test here; its scheduler,
        /// once started, runs until the fixture is disposed.
        /// </summary>
        readonly Cups cups;

        public OutputTests(Cups cups)
        {
            this.cups = cups;
        }

        /// <summary>
        /// Fill colour of every card made here; exported pixels, preview pages and the PDF's raw
        /// RGB bytes are compared against exactly this value.
        /// </summary>
        static readonly Color Paint = Color.FromArgb(200, 30, 30);

        /// <summary>
        /// Presses a button of a modal window after the fixture's timer tick, once no message box is
        /// open (one may show while the window loads), so that the windows it opens are offered to
        /// the handler in turn; then runs after (e.g. closes the window).
        /// </summary>
        static void Press(Form f, string handler, Action after = null)
        {
            // This is a WinForms timer, so the tick runs on the UI thread inside the window's
            // modal loop, after ShowDialog has begun.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Returning without disposing keeps the timer ticking, so the press is retried
                // every 50 ms until the message box is gone.
                foreach (Form o in Application.OpenForms)
                    if (o.Visible && o.GetType().Name == "MessageBoxForm") return;
                // The timer is disposed before the click, so the button is pressed only once.
                timer.Dispose();
                Ui.Call(f, handler, f, EventArgs.Empty);
                after?.Invoke();
            };
            timer.Start();
        }

        /// <summary>Starts a blank red card of sides 1, 2 (half side fold) or 4 (quarter side fold).</summary>
        static void NewCard(int sides, int height = 100, int width = 80)
        {
            // The New handler runs with dirty cleared; the handler below answers newlabel with its
            // blank-format button, then fills and confirms the blankformat window.
            Ui.Run(() => { MainForm m = MainForm.mainfrm; m.dirty = false; Ui.Call(m, "newToolStripMenuItem_Click", m, EventArgs.Empty); }, f =>
            {
                // Returning true keeps this window open for Press; any other window returns false
                // and Ui.Run closes it.
                if (f is newlabel n) Press(n, "button_blank_frmt_Click");
                else if (f is blankformat b)
                {
                    // Picks radioButton1 for 1 side, radioButton2 for 2, and radioButton3
                    // otherwise, so sides 4 gives radioButton3.
                    Ui.Field<RadioButton>(b, "radioButton" + (sides == 1 ? 1 : sides == 2 ? 2 : 3)).Checked = true;
                    // radioButton5 is checked only for sides 2 or 4.
                    Ui.Field<RadioButton>(b, "radioButton5").Checked = sides > 1;
                    Ui.Field<RadioButton>(b, "radioButton7").Checked = true;
                    Ui.Field<TextBox>(b, "textBox1").BackColor = Paint;
                    // height goes to numericUpDown1 and width to numericUpDown2; NewCard(1, 50,
                    // 60) is the 60 x 50 mm card of the layout test.
                    b.numericUpDown1.Value = height;
                    b.numericUpDown2.Value = width;
                    Press(b, "button3_Click");
                }
                else return false;
                return true;
            });
            // Confirms that the answers took effect, e.g. sides 4 must leave cardside
            // "QuaterSide".
            Assert.Equal(sides == 1 ? "Front" : sides == 2 ? "HalfSide" : "QuaterSide", Child1.child.cardside);
        }

        /// <summary>File → Save As Image / Save As PDF, with the format and file filled in the ExportCard dialog.</summary>
        static System.Collections.Generic.List<string> Export(string format, string file)
        {
            // Only the exact string "Pdf" takes the PDF menu; any other format, such as "png",
            // goes through Save As Image.
            string menu = format == "Pdf" ? "saveAsPdfToolStripMenuItem_Click" : "saveAsImageToolStripMenuItem_Click";
            // The returned list is "ExportCard" followed by the text of the message box the export
            // raised.
            return Ui.Run(() => Ui.Call(MainForm.mainfrm, menu, MainForm.mainfrm, EventArgs.Empty), f =>
            {
                if (!(f is ExportCard e)) return false;
                Ui.Field<ComboBox>(e, "comboBox2").SelectedItem = format;
                e.textBox1.Text = file;
                // If button2 leaves the dialog open (as on a refused export), it is closed so the
                // menu handler's ShowDialog returns and Ui.Run can finish.
                Press(e, "button2_Click", () => { if (e.Visible) e.Close(); });
                return true;
            });
        }

        [Fact]
        public void ExportsTwoSidedCardToPngAndPdf()
        {
            NewCard(2);
            // These sizes are used directly as image and PDF pixel dimensions in the assertions
            // below.
            int w = (int)Child1.child.width, h = (int)Child1.child.height;
            // Unique temp base name; ".png" and ".pdf" are appended, and both files are deleted in
            // finally even when an assertion fails.
            string png = Path.Combine(Path.GetTempPath(), "output_card_" + Guid.NewGuid().ToString("N"));
            try
            {
                Assert.Equal(new[] { "ExportCard", "The card has been exported." }, Export("png", png + ".png"));
                using (var image = new Bitmap(png + ".png"))
                {
                    // Half side fold, both sides: back on the left, front on the right.
                    Assert.Equal(new Size(2 * w, h), image.Size);
                    // Centre of the left half, then the right half: with w 80 and h 100 these are
                    // (40, 50) and (120, 50).
                    Assert.Equal(Paint.ToArgb(), image.GetPixel(w / 2, h / 2).ToArgb());
                    Assert.Equal(Paint.ToArgb(), image.GetPixel(w + w / 2, h / 2).ToArgb());
                }

                Assert.Equal(new[] { "ExportCard", "The card has been exported." }, Export("Pdf", png + ".pdf"));
                PdfDocument pdf = PdfReader.Open(png + ".pdf", PdfDocumentOpenMode.Import);
                Assert.Equal(1, pdf.PageCount);
                PdfDictionary xobjects = pdf.Pages[0].Resources.Elements.GetDictionary("/XObject");
                PdfDictionary card = null;
                // The last XObject listed on the page is taken as the card image.
                foreach (var item in xobjects.Elements.Values)
                    card = (PdfDictionary)((PdfSharp.Pdf.Advanced.PdfReference)item).Value;
                Assert.Equal(2 * w, card.Elements.GetInteger("/Width"));
                Assert.Equal(h, card.Elements.GetInteger("/Height"));
                // Decoding the stream makes Value hold raw pixels, 3 bytes each, in rows 2 * w
                // wide; the index below depends on that layout.
                card.Stream.TryUnfilter();
                byte[] rgb = card.Stream.Value;
                foreach (int x in new[] { w / 2, w + w / 2 })
                {
                    // Row-major offset: for w 80, h 100, x 40 it is ((50 * 160) + 40) * 3 = 24120.
                    int i = ((h / 2) * 2 * w + x) * 3;
                    Assert.Equal(new byte[] { Paint.R, Paint.G, Paint.B }, new[] { rgb[i], rgb[i + 1], rgb[i + 2] });
                }
            }
            finally
            {
                // File.Delete does not throw when the file is absent, so cleanup also works when
                // an export never wrote its file.
                File.Delete(png + ".png");
                File.Delete(png + ".pdf");
            }
        }

        [Fact]
        public void ExportWithoutFileNameIsRefused()
        {
            NewCard(1);
            // With an empty path the dialog shows this message and stays open, and Press's after
            // step closes it.
            Assert.Equal(new[] { "ExportCard", "Please choose the file to export to." }, Export("png", ""));
        }

        /// <summary>Print button → Preview with the card count typed: the preview's pages, as a PreviewPrintController
        /// makes them; the first must show the card.</summary>
        int PreviewPages(string count)
        {
            // Starts the scheduler before Print_Click, because under Mono the preview needs an
            // installed printer.
            cups.Start();
            int pages = -1;
            bool card = false;
            var seen = Ui.Run(() => Ui.Call(MainForm.mainfrm, "Print_Click", MainForm.mainfrm, EventArgs.Empty), f =>
            {
                if (f is Printing.PrintDocument2 p)
                {
                    // textBox10 holds the number of cards typed in the print dialog.
                    Ui.Field<TextBox>(p, "textBox10").Text = count;
                    Press(p, "button2_Click", p.Close);
                }
                else if (f is PrintPreviewDialog d)
                {
                    // Deferred until the preview's modal loop runs; the page count comes from a
                    // separate Print into an in-memory controller, not from what the dialog draws.
                    d.BeginInvoke(new Action(() =>
                    {
                        var controller = new PreviewPrintController();
                        d.Document.PrintController = controller;
                        d.Document.Print();
                        PreviewPageInfo[] info = controller.GetPreviewPageInfo();
                        pages = info.Length;
                        var page = (Bitmap)info[0].Image;
                        // Samples every fourth pixel in both directions and stops at the first one
                        // that exactly matches Paint.
                        for (int x = 0; x < page.Width && !card; x += 4)
                            for (int y = 0; y < page.Height && !card; y += 4)
                                card = page.GetPixel(x, y).ToArgb() == Paint.ToArgb();
                        // Each page image holds GDI+ resources, so all are disposed once counted.
                        foreach (PreviewPageInfo i in info) i.Image.Dispose();
                        d.Close();
                    }));
                }
                else return false;
                return true;
            });
            // Exactly these two windows in this order; any extra message box or window fails here.
            Assert.Equal(new[] { "PrintDocument2", "PrintPreviewDialog" }, seen);
            Assert.True(card, "the first page shows no card");
            return pages;
        }

        [Fact]
        public void PrintPreviewLaysOutSeveralCardsOnPages()
        {
            // A 60 x 50 mm card on A4 or Letter (1 inch margins): 2 x 4 one-sided cards a page,
            // 2 x 2 two-sided (front above back), 1 x 2 four-sided (2 x 2 blocks).
            foreach (var (sides, pages) in new[] { (1, 2), (2, 3), (4, 5) })
            {
                // Each pass makes a new card, and pages is cards divided by cards a page, rounded
                // up: 9 / 8 gives 2, 9 / 4 gives 3, and 9 / 2 gives 5.
                NewCard(sides, 50, 60);
                Assert.Equal(pages, PreviewPages("9"));
            }
        }

        [Fact]
        public void PrintCardCountOver500IsCappedAt500()
        {
            // 20 x 20 mm: 7 x 12 = 84 cards a page, so 500 cards take 6 pages (600 would take 8).
            NewCard(1, 20, 20);
            // 600 is capped to 500, and 500 / 84 rounded up is 6, since 5 pages hold only 420.
            Assert.Equal(6, PreviewPages("600"));
        }

        [Fact]
        public void PrintGivesOneCardPerRowOfASeriesBoundInTheTextPane()
        {
            // The file sits in the dataset folder beside the exe; its name is the item chosen in
            // comboBox8 below.
            string series = Path.Combine(Application.StartupPath, "dataset", "outputrows");
            File.WriteAllLines(series, new[] { "Asha", "Ravi", "Meera" });
            try
            {
                NewCard(1, 50, 60);
                MainForm m = MainForm.mainfrm;
                Ui.Run(() =>
                {
                    // After toolStripButton5's handler, the card's last TextLabel gets a left
                    // click at (2, 2), then the Series source and the outputrows file are chosen;
                    // the three-row count below depends on this binding.
                    Ui.Call(m, "toolStripButton5_Click", m, EventArgs.Empty);
                    Child1.child.click(Child1.child.Controls.OfType<JalsaDex.Controls.TextLabel>().Last(), new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                    m.comboBox9.SelectedItem = "Series";
                    m.comboBox8.SelectedItem = "outputrows";
                });
                // Only one card is typed, yet one card per line of the three-line file is
                // expected.
                PreviewPages("1");
                Assert.Equal(3, Printing.DocumentPrintEngine.doc.Count);
            }
            finally { File.Delete(series); }
        }

        /// <summary>
        /// Print button, 3 cards of 4 sides (2 a page), then preview if asked, then Print in the same dialog;
        /// "Label size is out of range" answered Yes. Returns the scale each page ends with as Print draws it.
        /// </summary>
        System.Collections.Generic.List<float> Print(bool preview)
        {
            cups.Start();
            NewCard(4, 50, 60);
            var scales = new System.Collections.Generic.List<float>();
            Ui.Run(() => Ui.Call(MainForm.mainfrm, "Print_Click", MainForm.mainfrm, EventArgs.Empty), f =>
            {
                if (f is Printing.PrintDocument2 p)
                {
                    // Elements[0] of the transform is its horizontal scale, recorded for every
                    // page the document draws.
                    Ui.Field<PrintDocument>(p, "printDocument").PrintPage += (o, e) => scales.Add(e.Graphics.Transform.Elements[0]);
                    Ui.Field<TextBox>(p, "textBox10").Text = "3";
                    // The list is cleared first, so pages drawn during the preview are dropped and
                    // only buttonPrint's pages count.
                    Action print = () => { scales.Clear(); Ui.Call(p, "buttonPrint_Click", p, EventArgs.Empty); p.Close(); };
                    // Without a preview, BeginInvoke defers printing until the dialog's modal loop
                    // is running.
                    if (preview) Press(p, "button2_Click", print);
                    else p.BeginInvoke(print);
                }
                else if (f is PrintPreviewDialog d)
                {
                    // The preview is closed from a one-second timer, which then returns control to
                    // the print dialog for the Print step.
                    var t = new Timer { Interval = 1000 };
                    t.Tick += (o, e) => { t.Dispose(); d.Close(); };
                    t.Start();
                }
                else
                {
                    // Any other window, such as the "Label size is out of range" question, is
                    // answered with its Yes button when it has one; otherwise false lets Ui.Run
                    // close it.
                    Button yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                    yes?.PerformClick();
                    return yes != null;
                }
                return true;
            });
            return scales;
        }

        [Fact]
        public void PrintAfterPreviewPrintsAJobWithEveryPage()
        {
            cups.Start();
            // Spool files before printing, so the new job can be told apart from earlier tests'
            // jobs.
            string[] jobs = cups.Jobs;
            Print(true);
            // Waits up to 50 x 200 ms = 10 s for a new spool file to appear.
            for (int i = 0; i < 50 && cups.Jobs.Length == jobs.Length; i++) System.Threading.Thread.Sleep(200);
            string job = Assert.Single(cups.Jobs.Except(jobs));
            // 3 four-sided cards at 2 a page make 2 pages, counted by the job's "%%Page:" lines.
            Assert.Equal(2, File.ReadAllLines(job).Count(l => l.StartsWith("%%Page:")));
        }

        [Fact]
        public void EveryPrintedPageHasTheCardAtTheScaleOfTheFirst()
        {
            // Both pages of the two-page job must carry the same horizontal scale.
            Assert.Equal(new[] { 1.0416666f, 1.0416666f }, Print(false));
        }

        [Fact]
        public void SendMailIsBlockedInDemoMode()
        {
            // Without a handler, every window is closed and only the message text is recorded.
            var seen = Ui.Run(() => Ui.Call(MainForm.mainfrm, "sendMailToolStripMenuItem_Click", MainForm.mainfrm, EventArgs.Empty));
            Assert.True(MainForm.Demo);
            Assert.Equal(new[] { "This feature is not available in Demo Version." }, seen);
        }

        [Fact]
        public void MailDialogSendsTheCardToALocalServer()
        {
            NewCard(2);
            // Port 0 lets the OS pick a free port, which is read back on the next line and typed
            // into the dialog.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Receive blocks on a pool thread while the UI thread runs the mail dialog.
            Task<string> server = Task.Run(() => Receive(listener));
            // As sendmail does past its demo check.
            var seen = Ui.Run(() =>
            {
                MainForm m = MainForm.mainfrm;
                Ui.Call(m, "Normalize_Panel");
                var mail = new Mail(m) { Mycard_orentation = m.Get_MyCard_Orientation() };
                mail.MySide1 = Ui.Field<Child1>(m, "C1");
                mail.MySide2 = Ui.Field<Child2>(m, "C2");
                mail.MySide3 = Ui.Field<Child3>(m, "C3");
                mail.MySide4 = Ui.Field<Child4>(m, "C4");
                mail.ShowDialog(m);
                mail.Dispose();
                Ui.Call(m, "Denormalize_Panel");
            }, f =>
            {
                if (!(f is Mail mail)) return false;
                mail.textBox1.Text = "127.0.0.1";
                mail.numericUpDown1.Value = port;
                mail.checkBox1.Checked = false;
                mail.textBox2.Text = "Asha";
                mail.textBox3.Text = "asha@localhost";
                mail.textBox5.Text = "guest@localhost";
                mail.textBox6.Text = "output card";
                mail.textBox7.Text = "Please come.";
                Press(mail, "button1_Click", () => { if (mail.Visible) mail.Close(); });
                return true;
            });
            listener.Stop();
            Assert.Equal(new[] { "Mail", "The mail has been sent." }, seen);
            // Waits up to 10 s for the session to end with QUIT or a closed connection.
            Assert.True(server.Wait(10000));
            string got = server.Result;
            Assert.Contains("RCPT TO:<guest@localhost>", got);
            Assert.Contains("Subject: output card", got);
            Assert.Contains("name=card.png", got);
            Assert.Contains("iVBORw0KGgo", got); // the PNG signature, base64
            // The server and port typed in the dialog are kept in Mail_Cnfgr after sending.
            Assert.Equal("127.0.0.1", MainForm.mainfrm.Mail_Cnfgr.SMTP_Server);
            Assert.Equal(port, MainForm.mainfrm.Mail_Cnfgr.Port_no);
        }

        /// <summary>A minimal SMTP server (no TLS, no login) for one session: returns what it was sent.</summary>
        static string Receive(TcpListener listener)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                var reader = new StreamReader(client.GetStream());
                // AutoFlush sends each reply at once, and the CRLF newline matches what SMTP lines
                // use.
                var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                var got = new StringBuilder();
                bool data = false;
                writer.WriteLine("220 localhost");
                for (string line; (line = reader.ReadLine()) != null;)
                {
                    got.AppendLine(line);
                    // The first four characters, upper-cased, pick the reply, so "MAIL FROM:<…>"
                    // gives "MAIL" and a 250; shorter lines such as "." are used whole.
                    string verb = line.Length < 4 ? line : line.Substring(0, 4).ToUpperInvariant();
                    // In data mode every line is recorded, and only a lone "." ends the message.
                    if (data) { if (line == ".") { data = false; writer.WriteLine("250 queued"); } }
                    else if (verb == "DATA") { data = true; writer.WriteLine("354 go on"); }
                    else if (verb == "QUIT") { writer.WriteLine("221 bye"); break; }
                    else if ("EHLO HELO MAIL RCPT RSET NOOP".Contains(verb)) writer.WriteLine("250 ok");
                    else writer.WriteLine("502 not implemented"); // STARTTLS, AUTH
                }
                // The transcript holds every line received, commands and message body alike, but
                // not the replies.
                return got.ToString();
            }
        }

        /// <summary>
        /// Under Mono a preview needs an installed printer (PrinterSettings.IsValid). Start runs a
        /// CUPS scheduler of the tests' own, in a temporary folder with one raw queue that writes to
        /// /dev/null, and points libcups at it; the jobs' files stay in its spool folder.
        /// </summary>
        public sealed class Cups : IDisposable
        {
            /// <summary>
            /// The folder is named after the process id, so parallel test processes do not share
            /// it.
            /// </summary>
            readonly string dir = Path.Combine(Path.GetTempPath(), "output-cups-" + Process.GetCurrentProcess().Id);
            Process cupsd;

            /// <summary>
            /// Job data files in the spool folder start with "d".
            /// </summary>
            public string[] Jobs => Directory.GetFiles(Path.Combine(dir, "spool"), "d*");

            public void Start()
            {
                // Start can be called by several tests, but it starts the scheduler only on the
                // first call.
                if (cupsd != null) return;
                foreach (string sub in new[] { "spool", "tmp", "cache", "state", "log" })
                    Directory.CreateDirectory(Path.Combine(dir, sub));
                string sock = Path.Combine(dir, "cups.sock");
                // cupsd listens only on a Unix socket inside the folder and allows every request.
                File.WriteAllText(Path.Combine(dir, "cupsd.conf"), "Listen " + sock + "\nLogLevel warn\n<Location />\nOrder allow,deny\nAllow all\n</Location>\n");
                // Everything cupsd writes stays in the folder, while ServerBin and DataDir point
                // at the installed CUPS; FileDevice Yes permits the queue's file: device URI.
                File.WriteAllText(Path.Combine(dir, "cups-files.conf"), "ServerRoot " + dir + "\nRequestRoot " + dir + "/spool\nTempDir " + dir + "/tmp\nCacheDir " + dir +
                    "/cache\nStateDir " + dir + "/state\nErrorLog " + dir + "/log/error_log\nAccessLog " + dir + "/log/access_log\nPageLog " + dir +
                    "/log/page_log\nServerBin /usr/lib/cups\nDataDir /usr/share/cups\nFileDevice Yes\n");
                File.WriteAllText(Path.Combine(dir, "printers.conf"), "<DefaultPrinter Preview>\nInfo Preview\nDeviceURI file:///dev/null\nState Idle\nAccepting Yes\n</DefaultPrinter>\n");
                // -f keeps cupsd in the foreground as a child process, so Dispose can kill it.
                cupsd = Process.Start(new ProcessStartInfo("/usr/sbin/cupsd", "-f -c " + dir + "/cupsd.conf -s " + dir + "/cups-files.conf") { UseShellExecute = false });
                // Waits up to 100 x 100 ms = 10 s for the socket file to appear.
                for (int i = 0; i < 100 && !File.Exists(sock); i++) System.Threading.Thread.Sleep(100);
                // libcups in this process reads CUPS_SERVER, so printing goes to this scheduler.
                Environment.SetEnvironmentVariable("CUPS_SERVER", sock);
            }

            public void Dispose()
            {
                // Does nothing if Start never ran.
                if (cupsd == null) return;
                if (!cupsd.HasExited) cupsd.Kill();
                cupsd.WaitForExit();
                // Deleting the folder also removes the spooled jobs.
                Directory.Delete(dir, true);
            }
        }
    }
}
