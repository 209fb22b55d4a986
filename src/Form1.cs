/*
 * Lets the user open an Outlook OST or PST file with Aspose.Email, shows its folders as a tree,
 * and loads the messages of a chosen folder into a list view on a BackgroundWorker while an
 * AlertForm shows progress and offers cancel. Each loaded folder keeps its message and header
 * lists, so selecting it again fills the view from memory. When the form is shown it also runs a
 * license check. The check reads the board serial through WMI and fetches or reuses a cached
 * product-info XML. It then validates a local license XML by an MD5 signature and a date range,
 * and the result switches the title and trial labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net;

using Aspose.Email;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;
using System.Reflection;

using System.Xml.Linq;
using Welbelix;
namespace ZenvaLia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set by bwLoadMessages_DoWork from its sender so alert_Canceled can call CancelAsync on
        /// the worker that is running at that moment.
        /// </summary>
        private BackgroundWorker currentWorker;
        private BackgroundWorker bwLoadMessages;
        private AlertForm alert;
        /// <summary>
        /// Chosen in treeFolders_AfterSelect before the worker starts, then read on the worker
        /// thread by bwLoadMessages_DoWork.
        /// </summary>
        private clsFolderList selectedFolder;
        /// <summary>
        /// Reassigned by every using block that opens the file and disposed at the end of that
        /// block, so outside those blocks it refers to a closed storage.
        /// </summary>
        private PersonalStorage pst;
        /// <summary>
        /// Path picked in the browse dialog; it is also the text of the tree's root node, which is
        /// why AfterSelect removes it from a node's FullPath.
        /// </summary>
        private string ostFilePath;
        /// <summary>
        /// Fresh lists are created for each selection in AfterSelect, filled by LoadMessages, and
        /// then handed to the selected clsFolderList as its cache.
        /// </summary>
        private List<MapiMessage> messageList;
        private List<ExMailHeaderClass> headerList;
        /// <summary>
        /// Flat list pairing every folder below the root with its TreeNode; AfterSelect finds the
        /// selected folder by comparing node references, so it must be rebuilt whenever the tree is
        /// rebuilt.
        /// </summary>
        private List<clsFolderList> folderList = new List<clsFolderList>();
        /// <summary>
        /// Raised by the alert's cancel event and polled once per message in LoadMessages; reset to
        /// false at the start of each selection.
        /// </summary>
        private bool isCanceled;
        private string percentText;
        private string folderText;
        private string folderPath;
        private string containerClass;
        /// <summary>
        /// Only ever set to true, in AfterSelect; RefreshOptions uses it to enable the connection
        /// fields.
        /// </summary>
        private bool folderSelected;
        private IconListManager iconListManager;
        private string status_text;
        /// <summary>
        /// Sent as the productcode query value when the product-info XML is downloaded.
        /// </summary>
        private string product_code = "POFFI365";
        /// <summary>
        /// Raw text of the license file, kept after software_activation reads it.
        /// </summary>
        private string sign;
        private LicenseInfo licenseInfo = new LicenseInfo();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the worker thread, so each UI change goes through treeFolders.Invoke when
        /// required. The tree stays disabled while LoadMessages fills the shared lists, so no
        /// second selection can start another load until this one returns.
        /// </summary>
        private void bwLoadMessages_DoWork(object sender, DoWorkEventArgs e)
        {
            currentWorker = sender as BackgroundWorker;
            Thread.Sleep(500);
            if (treeFolders.InvokeRequired)
            {
                treeFolders.Invoke(new MethodInvoker(delegate
                {
                    this.Cursor = Cursors.WaitCursor;
                    treeFolders.Enabled = false;
                    alert.ProgressStyle = ProgressBarStyle.Blocks;
                }));
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                treeFolders.Enabled = false;
                alert.ProgressStyle = ProgressBarStyle.Blocks;
            }
            // Runs synchronously on this worker thread; it switches the bar to Blocks itself once
            // the message count is known, and the lines after it restore the tree and cursor.
            LoadMessages(selectedFolder);
            if (treeFolders.InvokeRequired)
            {
                treeFolders.Invoke(new MethodInvoker(delegate
                {
                    treeFolders.Enabled = true;
                    this.Cursor = Cursors.Default;
                    alert.ProgressStyle = ProgressBarStyle.Marquee;
                }));
            }
            else
            {
                treeFolders.Enabled = true;
                this.Cursor = Cursors.Default;
                alert.ProgressStyle = ProgressBarStyle.Marquee;
            }
        }

        /// <summary>
        /// Raised on the UI thread when the worker reports progress, and copies the percentage into
        /// the alert's bar; LoadMessages sets ProgressValue directly instead.
        /// </summary>
        private void bwLoadMessages_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            alert.ProgressValue = e.ProgressPercentage;
        }

        /// <summary>
        /// Closes the alert however the worker ended, whether the load finished, was canceled or
        /// failed.
        /// </summary>
        private void bwLoadMessages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            alert.Close();
        }

        /// <summary>
        /// The message loop stops by polling isCanceled, so setting the flag is what ends the load
        /// at the next message; CancelAsync only marks the worker as pending cancellation.
        /// </summary>
        private void alert_Canceled(object sender, EventArgs e)
        {
            isCanceled = true;
            currentWorker.CancelAsync();
        }

        /// <summary>
        /// Opens the file again, finds the folder by EntryId and extracts each message. For every
        /// message it builds a header row, adds the row to the list view and to headerList, and
        /// updates the alert. The lists are stored on the folder only when the loop was not
        /// canceled.
        /// </summary>
        private void LoadMessages(clsFolderList folder)
        {
            try
            {
                if (treeFolders.InvokeRequired)
                {
                    treeFolders.Invoke(new MethodInvoker(delegate
                    {
                        alert.ProgressStyle = ProgressBarStyle.Marquee;
                    }));
                }
                else
                {
                    alert.ProgressStyle = ProgressBarStyle.Marquee;
                }

                // The storage opened by Control_load is already disposed, so the folder is looked
                // up again in this new instance by the EntryId kept in folderList.
                using (pst = PersonalStorage.FromFile(ostFilePath))
                {
                    FolderInfo folderInfo = pst.GetFolderById(folder.folderInfo.EntryId);
                    if (folderInfo != null)
                    {
                        MessageInfoCollection messageInfoCollection = folderInfo.GetContents();
                        if (treeFolders.InvokeRequired)
                        {
                            treeFolders.Invoke(new MethodInvoker(delegate
                            {
                                alert.ProgressStyle = ProgressBarStyle.Blocks;
                                // The maximum is the count plus one. For example, 40 messages give
                                // a maximum of 41, and the last message sets the value to 40.
                                alert.ProgressMaximumValue = messageInfoCollection.Count + 1;
                                alert.prStatus = "Reading folder: " + folderInfo.RetrieveFullPath() + " ...";
                            }));
                        }
                        else
                        {
                            alert.ProgressStyle = ProgressBarStyle.Blocks;
                            alert.ProgressMaximumValue = messageInfoCollection.Count + 1;
                            alert.prStatus = "Reading folder: " + folderInfo.RetrieveFullPath() + " ...";
                        }

                        // When the folder is empty the loop is skipped, so the percentage below
                        // never divides by a zero total.
                        int total = messageInfoCollection.Count;
                        if (messageInfoCollection.Count > 0)
                        {
                            int count = 0;
                            foreach (MessageInfo messageInfo in messageInfoCollection)
                            {
                                if (isCanceled)
                                {
                                    break;
                                }
                                // A message that fails to extract or read is skipped silently and
                                // does not advance count, so row numbers and the progress text
                                // cover only messages that were read.
                                try
                                {
                                    MapiMessage message = pst.ExtractMessage(messageInfo);
                                    messageList.Add(message);
                                    ExMailHeaderClass tempheader = new ExMailHeaderClass();
                                    if (message.Attachments.Count > 0)
                                    {
                                        tempheader.szATTSTAT = "Yes";
                                    }
                                    else
                                    {
                                        tempheader.szATTSTAT = "No";
                                    }
                                    // Zero-based row number, taken before count is incremented.
                                    tempheader.szNo = count;
                                    tempheader.szDate = message.DeliveryTime.ToString();
                                    tempheader.szFrom = message.SenderName;
                                    tempheader.szTYPE = message.MessageClass;
                                    // The address is appended in angle brackets only when it is
                                    // neither null nor empty, giving "Name<address>"; otherwise
                                    // only the sender name is shown.
                                    if (!(message.SenderEmailAddress == "") && message.SenderEmailAddress != null)
                                    {
                                        tempheader.szFrom = tempheader.szFrom + "<" + message.SenderEmailAddress + ">";
                                    }
                                    tempheader.szSubject = message.Subject;

                                    if (olvMessages.InvokeRequired)
                                    {
                                        olvMessages.Invoke(new MethodInvoker(delegate
                                        {
                                            olvMessages.AddObject(tempheader);
                                        }));
                                    }
                                    else
                                    {
                                        olvMessages.AddObject(tempheader);
                                    }
                                    headerList.Add(tempheader);
                                    count++;
                                    // Integer arithmetic truncates. For example, message 3 of 7
                                    // gives 300 / 7 = 42, so the text is "42%".
                                    if (count != 0)
                                    {
                                        percentText = (count * 100 / total).ToString() + "%";
                                    }

                                    if (treeFolders.InvokeRequired)
                                    {
                                        treeFolders.Invoke(new MethodInvoker(delegate
                                        {
                                            // Messages with a null subject leave the bar and the
                                            // status text at the previous message's values.
                                            if (message.Subject != null)
                                            {
                                                alert.ProgressValue = count;
                                                alert.prStatus = "Reading message " + count + " of " + total + " : " + message.Subject + " ...";
                                            }
                                        }));
                                    }
                                    else if (message.Subject != null)
                                    {
                                        alert.ProgressValue = count;
                                        alert.prStatus = "Reading message " + count + " of " + total + " : " + message.Subject + " ...";
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    // After a cancel the lists are not stored, so the folder's MessageHeaderList
                    // stays null and the next selection loads it again from the file.
                    if (isCanceled)
                    {
                        return;
                    }
                    // Stores references to this selection's lists; AfterSelect makes new lists
                    // before each load, so a later load does not overwrite this cache.
                    folder.MessageList = messageList;
                    folder.MessageHeaderList = headerList;
                }
            }
            catch (Exception ex)
            {
                // Covers failures to open the file or find the folder; per-message errors are
                // caught inside the loop.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps the selected node to its clsFolderList and then either starts a background load or
        /// refills the view from the folder's cache. The root node has no entry in folderList, so
        /// selecting it leaves the list view unchanged.
        /// </summary>
        private void treeFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            isCanceled = false;
            try
            {
                try
                {
                    TreeNode node = treeFolders.SelectedNode;
                    folderText = "";
                    // Strips the root node's text, the file path, from the node's full path,
                    // leaving only the folder part.
                    folderPath = node.FullPath.Replace(ostFilePath, "");
                    selectedFolder = null;
                    foreach (clsFolderList item in folderList)
                    {
                        if (item.TreeNode == node)
                        {
                            selectedFolder = item;
                            break;
                        }
                    }
                    if (selectedFolder != null)
                    {
                        // The view is cleared in both branches, before a load starts and before
                        // cached rows are added.
                        olvMessages.ClearObjects();
                        containerClass = selectedFolder.folderInfo.ContainerClass;
                        headerList = new List<ExMailHeaderClass>();
                        messageList = new List<MapiMessage>();
                        // Null means the folder was never loaded, or its last load was canceled.
                        if (selectedFolder.MessageHeaderList == null)
                        {
                            // A new worker is built for each load with its three handlers
                            // attached.
                            bwLoadMessages = new BackgroundWorker();
                            bwLoadMessages.WorkerReportsProgress = true;
                            bwLoadMessages.WorkerSupportsCancellation = true;
                            bwLoadMessages.DoWork += new DoWorkEventHandler(bwLoadMessages_DoWork);
                            bwLoadMessages.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwLoadMessages_RunWorkerCompleted);
                            bwLoadMessages.ProgressChanged += new ProgressChangedEventHandler(bwLoadMessages_ProgressChanged);
                            if (!bwLoadMessages.IsBusy)
                            {
                                // The alert must exist before RunWorkerAsync, because DoWork and
                                // LoadMessages write to it from the worker thread.
                                alert = new AlertForm();
                                alert.StartPosition = FormStartPosition.CenterScreen;
                                alert.Canceled += new EventHandler<EventArgs>(alert_Canceled);
                                alert.Show();
                                bwLoadMessages.RunWorkerAsync();
                            }
                        }
                        else
                        {
                            // The cached path runs on the UI thread, so rows are added directly
                            // without Invoke.
                            treeFolders.Enabled = false;
                            olvMessages.AddObjects(selectedFolder.MessageHeaderList);
                            treeFolders.Enabled = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch
            {
            }
            // Runs even when the selection failed or matched no folder, so the connection fields
            // are enabled after any selection.
            folderSelected = true;
            RefreshOptions(null, null);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The first filter entry lists both OST and PST files; the second allows any file,
                // and Control_load reports open errors in a message box.
                dialog.Filter = "Outlook data files (*.ost;*.pst)|*.ost;*.pst|All files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ostFilePath = dialog.FileName;
                    Control_load();
                }
            }
        }

        /// <summary>
        /// Clears the tree, the folder map and the list view, then rebuilds the tree from the
        /// file's root folder. With an empty path, as on the first call from Form1_Shown, it only
        /// clears.
        /// </summary>
        private void Control_load()
        {
            treeFolders.Nodes.Clear();
            folderList.Clear();
            olvMessages.ClearObjects();
            if (!string.IsNullOrEmpty(ostFilePath))
            {
                try
                {
                    using (pst = PersonalStorage.FromFile(ostFilePath))
                    {
                        // The root node's text is the file path itself; its children come from
                        // AddFolderNodes.
                        TreeNode rootNode = treeFolders.Nodes.Add(ostFilePath);
                        AddFolderNodes(pst.RootFolder, rootNode);
                        rootNode.Expand();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Adds subfolders depth first, registering each child node in folderList so AfterSelect
        /// can match it later; the storage's root folder gets no entry.
        /// </summary>
        private void AddFolderNodes(FolderInfo parentFolder, TreeNode parentNode)
        {
            foreach (FolderInfo subFolder in parentFolder.GetSubFolders())
            {
                TreeNode node = parentNode.Nodes.Add(subFolder.DisplayName);
                folderList.Add(new clsFolderList { folderInfo = subFolder, TreeNode = node });
                AddFolderNodes(subFolder, node);
            }
        }

        /// <summary>
        /// The five connection fields are enabled together, and only once a folder has been
        /// selected.
        /// </summary>
        private void RefreshOptions(object sender, EventArgs e)
        {
            txtServer.Enabled = folderSelected;
            txtTenant.Enabled = folderSelected;
            txtUsername.Enabled = folderSelected;
            txtPassword.Enabled = folderSelected;
            txtSPRoot.Enabled = folderSelected;
        }

        #region software_activation

        /// <summary>
        /// Builds the empty tree, sets both image lists to 32-bit 16x16 icons for the list view,
        /// clears the connection fields and starts the license check before applying the field
        /// state.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            Control_load();
            imageListSmall.ColorDepth = ColorDepth.Depth32Bit;
            imageListLarge.ColorDepth = ColorDepth.Depth32Bit;
            imageListSmall.ImageSize = new Size(16, 16);
            imageListLarge.ImageSize = new Size(16, 16);
            iconListManager = new IconListManager(imageListSmall, imageListLarge);
            FastObjectListView.SmallImageList = imageListSmall;
            FastObjectListView.LargeImageList = imageListLarge;
            txtServer.Text = "";
            txtTenant.Text = "";
            txtUsername.Text = "";
            txtPassword.Text = "";
            txtSPRoot.Text = "";
            start_check_status();
            RefreshOptions(null, null);

        }
        private void start_check_status()
        {
            // The worker has no completion handler; check_status updates the form itself.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(check_status);
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// On the worker thread InvokeRequired is true, so the method re-enters itself through
        /// Invoke and the second call takes the else branch. As a result the license check,
        /// including WMI, file and network access, runs on the UI thread while the worker waits on
        /// Invoke.
        /// </summary>
        private void check_status(object sender, DoWorkEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    lblstatus.Text = "Checking Status. Please wait...";
                    check_status(sender, e);
                }));
            }
            else
            {
                // The result only switches the title suffix, the trial labels and the status text.
                if (software_activation() == false)
                {
                    status_text = "You are using a DEMO version with Trial Version Restrictions. ";
                    this.Text = ProductInfo.pd_title + " - Unregistered";
                    lbltrialtitle.Visible = true;
                    lblbuy.Visible = true;
                    lblcontact.Visible = true;
                    lbltrialinfo.Visible = true;
                    lblactivate.Visible = true;
                }
                else
                {
                    status_text = "You are using a FULL version of our product.";
                    this.Text = ProductInfo.pd_title + " - Registered";
                    lbltrialtitle.Visible = false;
                    lblbuy.Visible = false;
                    lbltrialinfo.Visible = false;
                    lblcontact.Visible = false;
                    lblactivate.Visible = false;
                }
                lblstatus.Text = status_text;
            }
        }
        /// <summary>
        /// Builds a machine key from the board serial and a fixed suffix, and uses it to name two
        /// files in the current directory, a product-info cache and a license. The product info is
        /// downloaded only when its cache is missing. It is then loaded into ProductInfo, or
        /// defaults are used. The license is base64-decoded, parsed and accepted only with a
        /// matching signature, ACTIVATED status and a current date inside its range.
        /// </summary>
        public bool software_activation()
        {
            string licenseresult = "";
            string lastpayresult = "";
            string url = "";

            string searcher_value = "";
            string search_value = "";
            string licensefilename = "";
            string trialfilename = "";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");

            // When WMI returns several boards, the serial of the last one is kept.
            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                searcher_value = wmi_HD["SerialNumber"].ToString();
            }

            search_value = "FVFV5DLMKPF9";
            Regex replace_space = new Regex(@"\s");
            // Every whitespace character becomes a dash. For example, a serial "AB 12" gives
            // "AB-12" followed by the fixed suffix.
            string serialTemp = replace_space.Replace(searcher_value + search_value, "-");
            // Relative names, so both files are resolved against the process's current directory.
            trialfilename = serialTemp + "Trial.xml";
            licensefilename = serialTemp + ".xml";
            // A failed download leaves bytes null and writes no file, so the download is tried
            // again on the next check.
            if (!File.Exists(trialfilename) & lastpayresult == "")
            {
                url = "https://api.braredor.in/softwares/getlicenseinfo?productcode=" + product_code;
                byte[] bytes = null;
                try
                {
                    using (var client = new WebClient())
                    {
                        bytes = client.DownloadData(url);
                    }
                }
                catch
                {

                }
                if (bytes != null)
                {

                    lastpayresult = System.Text.Encoding.GetEncoding("UTF-8").GetString(bytes);
                    // The response body is base64 text; the decoded XML is what gets written to
                    // the cache file.
                    lastpayresult = base64Decode(lastpayresult);
                    File.WriteAllText(trialfilename, lastpayresult);
                }
            }

            if (File.Exists(trialfilename))
            {
                lastpayresult = File.ReadAllText(trialfilename);
                // Removes NUL characters and byte-order marks and trims whitespace, so
                // XDocument.Parse gets bare XML.
                lastpayresult = Base64FilterFromXml(lastpayresult);
                if (lastpayresult != "")
                {
                    try
                    {
                        XDocument doc = XDocument.Parse(lastpayresult);
                        if (doc != null)
                        {
                            //Product
                            foreach (var element in doc.Elements("product"))
                            {
                                if (element.Element("pd_title").Value.ToString() != "")
                                {
                                    ProductInfo.pd_title = element.Element("pd_title").Value.ToString();
                                }
                                if (element.Element("pd_version").Value.ToString() != "")
                                {
                                    ProductInfo.pd_version = element.Element("pd_version").Value.ToString();
                                }
                                if (element.Element("pd_buyurl").Value.ToString() != "")
                                {
                                    ProductInfo.pd_buyurl = element.Element("pd_buyurl").Value.ToString();
                                }
                                if (element.Element("pd_sales").Value.ToString() != "")
                                {
                                    ProductInfo.pd_sales = element.Element("pd_sales").Value.ToString();
                                }
                                if (element.Element("pd_support").Value.ToString() != "")
                                {
                                    ProductInfo.pd_support = element.Element("pd_support").Value.ToString();
                                }
                                if (element.Element("pd_helpurl").Value.ToString() != "")
                                {
                                    ProductInfo.pd_helpurl = element.Element("pd_helpurl").Value.ToString();
                                }
                                if (element.Element("pd_support_url").Value.ToString() != "")
                                {
                                    ProductInfo.pd_support_url = element.Element("pd_support_url").Value.ToString();
                                }
                                if (element.Element("pd_about_url").Value.ToString() != "")
                                {
                                    ProductInfo.pd_about_url = element.Element("pd_about_url").Value.ToString();
                                }
                                if (element.Element("pd_contact_url").Value.ToString() != "")
                                {
                                    ProductInfo.pd_contact_url = element.Element("pd_contact_url").Value.ToString();
                                }
                                if (element.Element("pd_demo_url").Value.ToString() != "")
                                {
                                    ProductInfo.pd_demo_url = element.Element("pd_demo_url").Value.ToString();
                                }
                                if (element.Element("copyright").Value.ToString() != "")
                                {
                                    ProductInfo.copyright = element.Element("copyright").Value.ToString();
                                }
                                if (element.Element("company").Value.ToString() != "")
                                {
                                    ProductInfo.company = element.Element("company").Value.ToString();
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                // Defaults used when no product-info cache exists.
                ProductInfo.pd_title = "Ost To Office 365 Migration Tool";
                ProductInfo.pd_sales = "sales@braredor.in";
                ProductInfo.pd_support = "support@braredor.in";
                ProductInfo.pd_version = "1.0";
                ProductInfo.pd_helpurl = "https://braredor.in/outlook-to-office365-migration/buy/";
                ProductInfo.pd_buyurl = "https://braredor.in/outlook-to-office365-migration/buy/";
                ProductInfo.pd_about_url = "https://braredor.in/outlook-to-office365-migration/buy/";
                ProductInfo.pd_support_url = "https://braredor.in/outlook-to-office365-migration/buy/";
                ProductInfo.productCode = "POFFI365";
            }
            // The license file holds base64 text of an XML document; a decode failure is caught
            // and leaves licenseresult empty, which makes the method return false.
            if (File.Exists(licensefilename))
            {
                sign = File.ReadAllText(licensefilename);
                try
                {

                    licenseresult = sign;
                    licenseresult = DecodeLicense(Base64FilterFromXml(licenseresult));

                }
                catch
                {

                }
            }
            if (licenseresult != "")
            {
                string centerAlgo = "";
                bool licenseValid = false;
                DateTime ED;
                DateTime SD;
                DateTime TD;
                if (licenseresult != null)
                {
                    try
                    {
                        XDocument xdoc = XDocument.Parse(licenseresult);
                        centerAlgo = "";


                        if (xdoc != null)
                        {
                            // licenseValid is reset for each licenseinfo element, so only the last
                            // element decides the result.
                            foreach (var element in xdoc.Root.Elements("licenseinfo"))
                            {
                                licenseValid = false;
                                licenseInfo.Product = element.Element("Product").Value.ToString();
                                licenseInfo.Plan = element.Element("Plan").Value.ToString();
                                licenseInfo.email_id = element.Element("email_id").Value.ToString();
                                licenseInfo.machine_id = element.Element("machine_id").Value.ToString();
                                licenseInfo.serial_no = element.Element("serial_no").Value.ToString();
                                licenseInfo.start_date = element.Element("start_date").Value.ToString();
                                licenseInfo.expire_date = element.Element("expire_date").Value.ToString();
                                licenseInfo.STATUS = element.Element("STATUS").Value.ToString();
                                licenseInfo.signature = element.Element("signature").Value.ToString();

                                // The salted string is lowercased, hashed with MD5 and uppercased.
                                // For example, Product "P", serial "S", start "a" and expiry "b"
                                // give "LICENSE_SALTPSabLICENSE_SALT", lowercased and hashed to 32
                                // hex digits. The license's signature must equal that string
                                // exactly.
                                centerAlgo = "LICENSE_SALT" + licenseInfo.Product + licenseInfo.serial_no + licenseInfo.start_date + licenseInfo.expire_date + "LICENSE_SALT";
                                centerAlgo = centerAlgo.ToLower();
                                centerAlgo = CalculateMD5Hash(centerAlgo);
                                centerAlgo = centerAlgo.ToUpper();
                                {
                                    // DateTime.Parse uses the current culture; a date it cannot
                                    // parse throws, the catch below swallows it, and the method
                                    // returns false.
                                    SD = DateTime.Parse(licenseInfo.start_date);
                                    ED = DateTime.Parse(licenseInfo.expire_date);
                                    TD = DateTime.Now;
                                    if (licenseInfo.STATUS == "ACTIVATED" && licenseInfo.signature == centerAlgo)
                                    {
                                        // DateExpirated is true when now lies within the start and
                                        // expiry dates, inclusive; outside that range the status
                                        // becomes EXPIRED and the license is rejected.
                                        if (DateExpirated(TD, SD, ED) == false)
                                        {
                                            {
                                                licenseInfo.STATUS = "EXPIRED";
                                            }
                                        }
                                        else
                                        {
                                            licenseValid = true;
                                        }
                                    }
                                }

                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // True only if the last licenseinfo element passed the status, signature and date
                // checks.
                if (licenseValid && licenseInfo.STATUS == "ACTIVATED") { return true; }
                else
                    return false;
            }
            else { return false; }

        }

        /// <summary>
        /// Hashes the text's Encoding.Default bytes with MD5 and returns the 16-byte hash as 32
        /// uppercase hex digits, the form compared against the license signature.
        /// </summary>
        private string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = System.Text.Encoding.Default.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            // step 2, convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // X2 writes each byte as two uppercase hex digits, for example 0x0A as "0A".
                sb.Append(hash[i].ToString("X2"));
            }

            return sb.ToString();

        }
        /// <summary>
        /// Decodes base64 and reads the bytes as UTF-8; Convert.FromBase64String throws a
        /// FormatException on text that is not valid base64.
        /// </summary>
        private string base64Decode(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }

        /// <summary>
        /// Removes NULs and the U+FEFF byte-order mark anywhere in the text, then trims surrounding
        /// whitespace.
        /// </summary>
        private string Base64FilterFromXml(string text)
        {
            return text.Replace("\0", "").Replace("\uFEFF", "").Trim();
        }

        /// <summary>
        /// Equivalent to base64Decode.
        /// </summary>
        private string DecodeLicense(string text)
        {
            return base64Decode(text);
        }

        private void msgbox(string msg)
        {
        }
        /// <summary>
        /// Inclusive on both ends. For example, with a start and expiry one year apart, a time
        /// inside that year gives true, and a time one second after the expiry gives false.
        /// </summary>
        private Boolean DateExpirated(DateTime compareDate, DateTime SD, DateTime ED)
        {
            return (SD <= compareDate) && (compareDate <= ED);
        }
        #endregion

    }
}
