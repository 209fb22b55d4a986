/*
 * xUnit tests that drive Form1 through reflection on its private fields and methods, pumping the
 * Windows message loop so event-driven work can finish. One test checks the unregistered state at
 * start, and one runs software_activation with no file, with a trial file and with a badly signed
 * licence file. The third loads an XML storage file into the folder tree and checks the message
 * rows, the reuse of loaded folders and cancelling. Parallel runs are turned off for the assembly
 * because the tests share the static ProductInfo, files in the current folder and the UI thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenvaLia.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Reaches Form1's private instance members, such as the fields licenseInfo and alert and
        /// the method Control_load.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A misspelt name makes GetField return null, so the GetValue call throws
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// Calls DoEvents every 20 ms so handlers queued on this thread can run, for at most 20
        /// seconds; a condition that already holds returns at once, and one still false at the end
        /// fails the test.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        // Shows the form as Program does and waits until its start (Form1_Shown and the status check) has settled.
        private static Form1 ShowForm()
        {
            Form1 form = new Form1();
            form.Show();
            // The title suffix is the only signal used; on a registered machine it never appears,
            // and the wait fails after 20 seconds.
            PumpUntil(() => form.Text.EndsWith(" - Unregistered"));
            return form;
        }

        // The name software_activation gives its trial and licence files in the current folder.
        private static string ActivationFileName(string suffix)
        {
            // With no board object the serial stays empty; with several, the last one wins.
            string serial = "";
            foreach (ManagementObject board in new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard").Get())
            {
                serial = board["SerialNumber"].ToString();
            }
            // Each whitespace character becomes a hyphen, so serial "AB 12" yields "AB-12", then
            // the fixed text, then the suffix.
            return Regex.Replace(serial + "FVFV5DLMKPF9", @"\s", "-") + suffix;
        }

        [Fact]
        public void StartShowsTheUnregisteredStatus()
        {
            using (Form1 form = ShowForm())
            {
                Assert.Equal(ProductInfo.pd_title + " - Unregistered", form.Text);
                foreach (string label in new[] { "lbltrialtitle", "lblbuy", "lblcontact", "lbltrialinfo", "lblactivate" })
                {
                    Assert.True(Field<Label>(form, label).Visible, label);
                }
                Assert.Equal("You are using a DEMO version with Trial Version Restrictions. ", Field<Label>(form, "lblstatus").Text);
            }
        }

        [Fact]
        public void ActivationRules()
        {
            using (Form1 form = new Form1())
            {
                // No trial and no licence file: not activated, the code's own product info.
                Assert.False(form.software_activation());
                // These default checks must run before the trial step overwrites the static
                // values.
                Assert.Equal("Ost To Office 365 Migration Tool", ProductInfo.pd_title);
                Assert.Equal("POFFI365", ProductInfo.productCode);

                // A trial file, with what decoding leaves around it, gives ProductInfo its values.
                string trialFile = ActivationFileName("Trial.xml");
                // Twelve names; productCode is not among them.
                string[] names = { "pd_title", "pd_version", "pd_buyurl", "pd_sales", "pd_support", "pd_helpurl", "pd_support_url", "pd_about_url", "pd_contact_url", "pd_demo_url", "copyright", "company" };
                // A leading NUL and a trailing CRLF surround the XML, so software_activation must
                // tolerate both. Each child element holds "trial " plus its own name.
                File.WriteAllText(trialFile, "\0" + new XElement("product", names.Select(name => new XElement(name, "trial " + name))) + "\r\n");
                try
                {
                    // Even with a trial file the result is still false.
                    Assert.False(form.software_activation());
                    Assert.Equal("trial pd_title", ProductInfo.pd_title);
                    Assert.Equal("trial company", ProductInfo.company);
                }
                finally
                {
                    // Deleting here keeps later tests and runs free of activation files.
                    File.Delete(trialFile);
                }

                // A licence file read whole, whose signature does not match, does not activate.
                string licenceFile = ActivationFileName(".xml");
                string licence = "<license><licenseinfo><Product>POFFI365</Product><Plan>Yearly</Plan><email_id/><machine_id/><serial_no>S1</serial_no>"
                    + "<start_date>2000-01-01</start_date><expire_date>2099-12-31</expire_date><STATUS>ACTIVATED</STATUS><signature>WRONG</signature></licenseinfo></license>";
                // The licence is Base64 of UTF-8 bytes plus CRLF, so it must be decoded before it
                // can be parsed.
                File.WriteAllText(licenceFile, Convert.ToBase64String(Encoding.UTF8.GetBytes(licence)) + "\r\n");
                try
                {
                    Assert.False(form.software_activation());
                    // The field is filled even though activation failed, which shows the file was
                    // parsed before the signature check rejected it.
                    Assert.Equal("WRONG", Field<LicenseInfo>(form, "licenseInfo").signature);
                }
                finally
                {
                    File.Delete(licenceFile);
                }
            }
        }

        private static string[] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[2].Text + "|" + item.SubItems[3].Text + "|" + item.SubItems[5].Text).ToArray();
        }

        [Fact]
        public void SelectingAFolderListsItsMessages()
        {
            string storageFile = Path.GetTempFileName();
            // The XML layout that PersonalStorage reads: Inbox holds two messages and the Projects
            // subfolder, and Sent holds one message.
            File.WriteAllText(storageFile, @"<storage>
  <folder name=""Inbox"">
    <message subject=""Plan"" senderName=""Ann Lee"" senderEmail=""ann@example.com""><attachment name=""plan.pdf""/></message>
    <message subject=""Lunch"" senderName=""Bob Stone"" senderEmail=""""/>
    <folder name=""Projects""><message subject=""Budget"" senderName=""Carla Diaz"" senderEmail=""carla@example.com""/></folder>
  </folder>
  <folder name=""Sent""><message subject=""Re: Plan"" senderName=""Me"" senderEmail=""me@example.com""/></folder>
</storage>");
            try
            {
                using (Form1 form = ShowForm())
                {
                    // Setting ostFilePath and calling Control_load directly skips the Browse
                    // dialog.
                    typeof(Form1).GetField("ostFilePath", Private).SetValue(form, storageFile);
                    typeof(Form1).GetMethod("Control_load", Private).Invoke(form, null);
                    TreeView tree = Field<TreeView>(form, "treeFolders");
                    ListView list = Field<ListView>(form, "olvMessages");
                    // Top-level folders sit under a single root node: Inbox is at
                    // Nodes[0].Nodes[0] and Sent at Nodes[0].Nodes[1].
                    TreeNode inbox = tree.Nodes[0].Nodes[0];
                    // A sender with an email shows as "Name<email>", while Bob's empty email
                    // leaves his name alone. Attachment is "Yes" only when an attachment element
                    // exists.
                    string[] inboxRows = { "Ann Lee<ann@example.com>|Plan|Yes", "Bob Stone|Lunch|No" };

                    // Setting SelectedNode raises AfterSelect; the load counts as finished once
                    // its progress window is disposed.
                    tree.SelectedNode = inbox;
                    PumpUntil(() => Field<AlertForm>(form, "alert").IsDisposed);
                    Assert.Equal(inboxRows, Rows(list));

                    tree.SelectedNode = inbox.Nodes[0];
                    PumpUntil(() => Field<AlertForm>(form, "alert").IsDisposed);
                    Assert.Equal(new[] { "Carla Diaz<carla@example.com>|Budget|No" }, Rows(list));

                    // Back to a loaded folder: its rows come from the cache, with no new progress window.
                    tree.SelectedNode = inbox;
                    // There is no pumping before these checks, so the rows must have been filled
                    // at once, and the previous progress window is still disposed.
                    Assert.True(Field<AlertForm>(form, "alert").IsDisposed);
                    Assert.Equal(inboxRows, Rows(list));

                    tree.SelectedNode = tree.Nodes[0].Nodes[1];
                    // Cancel is clicked before any pumping, so the Sent load stops before any rows
                    // are added.
                    Field<AlertForm>(form, "alert").Controls.OfType<Button>().Single().PerformClick();
                    PumpUntil(() => Field<AlertForm>(form, "alert").IsDisposed);
                    Assert.Empty(list.Items);

                    // A cancelled folder is not cached: selected again, it loads in full.
                    tree.SelectedNode = inbox;
                    // Inbox comes back from the cache; selecting Sent again starts a new,
                    // uncancelled load, which the pump waits for.
                    tree.SelectedNode = tree.Nodes[0].Nodes[1];
                    PumpUntil(() => Field<AlertForm>(form, "alert").IsDisposed);
                    Assert.Equal(new[] { "Me<me@example.com>|Re: Plan|No" }, Rows(list));
                }
            }
            finally
            {
                File.Delete(storageFile);
            }
        }
    }
}
