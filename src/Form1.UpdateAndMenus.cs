/*
 * Handles the self-update button, builds the main form's menu bar and toolbar, routes their clicks
 * to tabs, and holds the event handlers of the settings page. The update path first calls
 * CreateTempDirForRemotes to empty a Temp folder. It then downloads the current executable there
 * and compares the server's Last-Modified time with the local file's write time. On confirmation
 * it backs up the application folder with DirectoryCopy, copies the downloaded files in with
 * UpdateProcedure and restarts. Menu items and toolbar buttons carry a Name that
 * AllMainMenuItems_Click and AllStripItems_Click switch on, and both hand off to OpenChildTab,
 * which either shows the settings panel or hosts a child form in a new tab through AddNewTab.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace InsuranceSmS
{
    partial class Form1
    {
        /// <summary>
        /// Checks for a newer executable on the update server, shows the result on the button
        /// itself (green "Update" or sky-blue "No Update"), and on OK backs up, installs and
        /// restarts; every failure along the way ends in the catch below as a message box.
        /// </summary>
        private void UpdateLoginButton_Click(object sender, EventArgs e)
        {

            try
            {
                // The finally block resets the cursor, so it is restored on the early return and
                // on exceptions as well.
                Cursor.Current = Cursors.AppStarting;
                // The local executable is used only for its timestamp; the download goes to the
                // Temp folder, never over this path.
                string localPath = appPath  + "\\"+ appName;
                string UpdateAddress = ConfigurationManager.AppSettings["UpdateAddress"];
                string tempDir = "";

                // For a file that does not exist this returns a very early time instead of
                // throwing, so any server time then counts as newer.
                DateTime localModifiedTime = File.GetLastWriteTime(localPath);


                // Empties Temp of leftovers from earlier checks; that method shows its own errors
                // rather than throwing them.
                CreateTempDirForRemotes();
                if (File.Exists(appPath + "Temp\\" + appName))
                    File.Delete(appPath + "Temp\\" + appName);
                // The file name is appended with no separator, so the UpdateAddress setting must
                // already end in a slash, e.g. a folder address ending in "/" plus the executable
                // name.
                UpdateAddress = UpdateAddress + appName;
                Uri uri = new Uri(UpdateAddress);
                using (var client = new WebClient())
                {
                    // The full download happens before the date comparison, so Temp holds the
                    // server copy even when the check below ends in "No Update".
                    client.DownloadFile(uri, appPath + "Temp\\" + appName);
                }
                tempDir = appPath  + "Temp";
                // A second request to the same address, used only to read the Last-Modified
                // response header; closing the response releases the connection.
                var request = (HttpWebRequest)WebRequest.Create(uri);
                HttpWebResponse resp = (HttpWebResponse)request.GetResponse();
                
                DateTime  remoteModifiedTime = resp.LastModified;
                resp.Close();
                // A strictly greater comparison, so equal times count as no update.
                if (remoteModifiedTime  > localModifiedTime)
                {
                    UpdateLoginButton.Text = "Update";
                    UpdateLoginButton.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    UpdateLoginButton.Text = "No Update";
                    UpdateLoginButton.BackColor = System.Drawing.Color.SkyBlue;
                    // Leaves before the confirmation prompt; the downloaded copy stays in Temp
                    // until the next check clears it.
                    return;
                };
                DialogResult dialogResult = MessageBox.Show(" Θα γίνει αναβάθμιση εφαρμογής", "Προσοχή . Είστε σίγουροι?", MessageBoxButtons.OKCancel);
                switch (dialogResult)
                {
                    case DialogResult.OK:
                        {
                            // Timestamp of two-digit day, month, four-digit year, a literal T,
                            // then hours and minutes, so each backup folder gets its own name down
                            // to the minute.
                            string dt = DateTime.Now.ToString("ddMMyyyyTHHmm");
                            // With copySubDirs false only the top-level files are backed up, so
                            // earlier PreviousApp folders and Temp are not nested into the new
                            // backup.
                            DirectoryCopy(appPath, appPath + "\\PreviousApp"+ dt, false);
                            // Copies the downloaded files over the running application.
                            UpdateProcedure(tempDir);
                            // Reached only when UpdateProcedure returns normally; the restart
                            // starts the newly copied executable.
                            Application.Restart();
                            break;
                        }

                    case DialogResult.Cancel:
                        {
                            break;
                        }
                }

        

            }
            catch (Exception ex )
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Copies every file of sourceDirName into destDirName, overwriting same-named files, and
        /// recurses into subfolders only when copySubDirs is true; a missing source throws
        /// DirectoryNotFoundException.
        /// </summary>
        private void DirectoryCopy(
     string sourceDirName, string destDirName, bool copySubDirs)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            // The subfolder list is taken before the destination is created, so a destination
            // inside the source is not in it and recursion cannot copy the copy.
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }


            if (!Directory.Exists(destDirName))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the source directory and copy to the destination directory
            foreach (FileInfo file in dir.GetFiles())
            {
                string tempPath = Path.Combine(destDirName, file.Name);
                file.CopyTo(tempPath, true);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string tempPath = Path.Combine(destDirName, subdir.Name);
                    // Passes copySubDirs on, so the whole tree below is copied when it is true.
                    DirectoryCopy(subdir.FullName, tempPath, copySubDirs);
                }
            }
        }
        /// <summary>
        /// Installs the files found in updatepath into the application's base directory: it renames
        /// the current executable aside, then copies all .exe, .pdf and .dll files over their local
        /// counterparts.
        /// </summary>
        private void UpdateProcedure(string updatepath)
        {
            try 
            {
                // Relative names resolve against the current working directory; deleting a missing
                // file does not throw, so the first update finds nothing to remove.
                File.Delete(@"InsuranceSmS.old");
                // Windows allows renaming a running executable but not overwriting it, so moving
                // it to .old frees the name for the copy below; this throws if the .exe is not
                // found.
                File.Move("InsuranceSmS.exe", "InsuranceSmS.old");

                string sourceDir = updatepath;
                string currDir = AppDomain.CurrentDomain.BaseDirectory;

                // GetFiles returns full paths that begin with sourceDir.
                string[] exefiles = Directory.GetFiles(sourceDir, "*.exe");
                string[] dllfiles = Directory.GetFiles(sourceDir, "*.dll");
                string[] pdffiles = Directory.GetFiles(sourceDir, "*.pdf");
                foreach (string s in exefiles)
                {
                    // Strips the folder and its separator, e.g. sourceDir "C:\App\Temp" and s
                    // "C:\App\Temp\Main.exe" give "Main.exe".
                    string fileName = s.Substring(sourceDir.Length + 1);
                    // Overwrites the file of the same name in the base directory.
                    File.Copy(Path.Combine(sourceDir, fileName), Path.Combine(currDir, fileName), true);
                }
                foreach (string s in pdffiles)
                {
                    string fileName = s.Substring(sourceDir.Length + 1);
                    File.Copy(Path.Combine(sourceDir, fileName), Path.Combine(currDir, fileName), true);
                }
                foreach (string s in dllfiles)
                {
                    // updatepath and sourceDir hold the same value, so this matches the two loops
                    // above.
                    string fileName = s.Substring(updatepath.Length + 1);
                    try {
                        File.Copy(Path.Combine(updatepath, fileName), Path.Combine(currDir, fileName), true);
                    }
                    catch (System.IO.IOException iox)
                    {
                        // The error is logged and rethrown, so a locked DLL stops the loop; a
                        // DirectoryNotFoundException is caught by the outer handler, and any other
                        // IOException reaches the caller's message box with no restart.
                        Console.WriteLine(iox.Message);
                        throw;
                    }
                }


            }
            catch (System.IO.DirectoryNotFoundException E)
            {
                Console.WriteLine(E.Message);
                // A missing folder ends the install with a restart instead of an error message.
                Application.Restart();
            }
            
}

        /// <summary>
        /// Makes sure a Temp folder exists under the base directory and deletes every file in it;
        /// subfolders are left in place, and errors are shown rather than thrown.
        /// </summary>
        public void CreateTempDirForRemotes()
        {
            try
            {
                if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\Temp"))
                {
                    Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\Temp");
                }
                // Array.ForEach stops at the first file that cannot be deleted, so the files after
                // it remain.
                Array.ForEach(Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "\\Temp\\"), File.Delete);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        #region Method Bodies
        /// <summary>
        /// Builds the menu bar with three top-level entries (tools, applications, about) and adds
        /// it to the form; every clickable item shares AllMainMenuItems_Click, which dispatches on
        /// the item's Name.
        /// </summary>
        private void CreateMenu()
        {
            try
            {
                MenuStrip mnuStrip = new MenuStrip();

                ToolStripMenuItem StartingMnu = new ToolStripMenuItem("Applications");
                StartingMnu.Text = "Εφαρμογές";
                StartingMnu.Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 161);

                // The Tools entry holds the parameters and exit items.
                ToolStripMenuItem mnuTools = new ToolStripMenuItem("Tools");
                mnuTools.Text = "Εργαλεία";
                mnuTools.Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 161);
                mnuStrip.Items.Add(mnuTools);


                // do parameter menu
                ToolStripMenuItem mnuParams = new ToolStripMenuItem("Params");
                mnuParams.Image = Properties.Resources.tools4;
                mnuParams.Text = "Παράμετροι Εφαρμογής";
                // Name is the dispatch key matched in AllMainMenuItems_Click, while Text is only
                // what the user sees; renaming it breaks the click.
                mnuParams.Name = "Params";
                mnuParams.ForeColor = Color.DarkBlue;
                mnuParams.Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 161);
                mnuTools.DropDownItems.Add(mnuParams);
                mnuParams.Click += new EventHandler(AllMainMenuItems_Click);

                // do close menu
                ToolStripMenuItem mnuQuit = new ToolStripMenuItem("Exit");
                mnuQuit.Image = Properties.Resources.exit;
                mnuQuit.Text = "Εξοδος";
                mnuQuit.Name = "Exit";
                mnuQuit.ForeColor = Color.DarkRed;
                mnuQuit.Font = new Font("Tahoma", 9, FontStyle.Bold, GraphicsUnit.Point, 161);
                mnuTools.DropDownItems.Add(mnuQuit);
                mnuQuit.Click += new EventHandler(AllMainMenuItems_Click);

                // dos applications menu
                ToolStripMenuItem ApplicationEntryPoints = new ToolStripMenuItem("Applications");
                ApplicationEntryPoints.Text = "Εφαρμογές";
                ApplicationEntryPoints.Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 161);
                mnuStrip.Items.Add(ApplicationEntryPoints);

                

                //do customers sub menu
                ToolStripMenuItem mnuCustomers = new ToolStripMenuItem("Customers");
                mnuCustomers.Image = Properties.Resources.Customers;
                mnuCustomers.Text = "Διαχείρηση Πελατών";
                mnuCustomers.Name = "Customers";
                mnuCustomers.ForeColor = Color.DarkBlue;
                mnuCustomers.Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 161);
                ApplicationEntryPoints.DropDownItems.Add(mnuCustomers);
                mnuCustomers.Click += new EventHandler(AllMainMenuItems_Click);

                //do agents sub menu
                ToolStripMenuItem mnuAgents = new ToolStripMenuItem("Agents");
                mnuAgents.Image = Properties.Resources.agents;
                mnuAgents.Text = "Διαχείρηση Συνεργατών";
                mnuAgents.Name = "Agents";
                mnuAgents.ForeColor = Color.DarkBlue;
                mnuAgents.Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 161);
                ApplicationEntryPoints.DropDownItems.Add(mnuAgents);
                mnuAgents.Click += new EventHandler(AllMainMenuItems_Click);


                //do policies sub menu
                ToolStripMenuItem mnuPolicies = new ToolStripMenuItem("Policies");
                mnuPolicies.Image = Properties.Resources.Offer1; 
                mnuPolicies.Text = "Διαχείρηση Συμβολαίων";
                mnuPolicies.Name = "Policies";
                mnuPolicies.ForeColor = Color.DarkBlue;
                mnuPolicies.Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 161);
                ApplicationEntryPoints.DropDownItems.Add(mnuPolicies);
                mnuPolicies.Click += new EventHandler(AllMainMenuItems_Click);

                // The about entry holds one item, which opens a web address.
                ToolStripMenuItem mnuAbout = new ToolStripMenuItem("About");
                mnuAbout.Text = "Περί Εφαρμογής";
                mnuAbout.Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 161);
                mnuStrip.Items.Add(mnuAbout);

                ToolStripMenuItem mnuNorvera = new ToolStripMenuItem("Norvera");
                mnuNorvera.Image = Properties.Resources.norvera1;
                mnuNorvera.Text = "Norvera Εφαρμογές Πληροφορικής";
                mnuNorvera.Name = "Norvera";
                mnuAbout.DropDownItems.Add(mnuNorvera);
                mnuNorvera.Click += new EventHandler(AllMainMenuItems_Click);

                // Adding the strip to Controls is what makes the menu appear on the form.
                Controls.Add(mnuStrip);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Builds a fixed-size toolbar of large image-over-text buttons; each button's Name is the
        /// key AllStripItems_Click switches on.
        /// </summary>
        private void CreateToolBar()
        {
            try
            {
                ToolStrip MyToolStrip = new ToolStrip();

                // With AutoSize off, the 1200x60 size stays as set, and images are scaled to
                // 40x40.
                MyToolStrip.AutoSize = false;
                MyToolStrip.ImageScalingSize = new Size(40, 40);
                MyToolStrip.Size = new Size(1200, 60);
                MyToolStrip.AllowItemReorder = true;

                 

                ToolStripButton newB = new ToolStripButton();
                ToolStripButton closeB = new ToolStripButton();
                ToolStripButton Customers = new ToolStripButton();
                ToolStripButton Agents = new ToolStripButton();
                ToolStripButton Policies = new ToolStripButton();
                ToolStripButton QuickForm = new ToolStripButton();
                ToolStripButton Params = new ToolStripButton();

                ToolStripSeparator s1 = new ToolStripSeparator();
                // Separators with a fixed 85x40 size act as wide gaps between button groups.
                s1.AutoSize = false;
                s1.Size = new Size(85, 40);

                newB.AutoSize = false;
                newB.Size = new Size(20, 40);
               
                ToolStripSeparator s2 = new ToolStripSeparator(), s3 = new ToolStripSeparator(), s4 = new ToolStripSeparator();
                // s2 to s4 take s1's size value, so all gaps are 85 wide.
                foreach (ToolStripSeparator s in new[] { s2, s3, s4 }) { s.AutoSize = false; s.Size = s1.Size; }
                // The array order sets the left-to-right layout, with two gaps in a row before the
                // quick-send button.
                MyToolStrip.Items.AddRange(new ToolStripItem[] { closeB, s1,  Customers, Agents, Policies , s2,s3, QuickForm,  s4, Params });


                // Button properties are set after AddRange; the items are already in the strip,
                // and the changes apply to them there.
                closeB.Name = "Exit";
                closeB.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                closeB.TextImageRelation = TextImageRelation.ImageAboveText;
                closeB.Text = "Exit";
                closeB.ToolTipText = "Εξοδος από την Εφαρμογή";
                closeB.AutoSize = false;
                closeB.Size = new Size(70, 50);
                closeB.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                closeB.Image = Properties.Resources.exit;
                closeB.Click += new EventHandler(AllStripItems_Click);

                Customers.Name = "Customers";
                Customers.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                Customers.TextImageRelation = TextImageRelation.ImageAboveText;
                Customers.Text = "Πελάτες";
                Customers.ToolTipText = "Πελάτες";
                Customers.AutoSize = false;
                Customers.Size = new Size(90, 50);
                Customers.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                Customers.Image = Properties.Resources.Customers;
                Customers.Click += new EventHandler(AllStripItems_Click);

                Agents.Name = "Agents";
                Agents.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                Agents.TextImageRelation = TextImageRelation.ImageAboveText;
                Agents.Text = "Συνεργάτες";
                Agents.ToolTipText = "Συνεργάτες";
                Agents.AutoSize = false;
                Agents.Size = new Size(90, 50);
                Agents.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                Agents.Image = Properties.Resources.agents;
                Agents.Click += new EventHandler(AllStripItems_Click);


                Policies.Name = "Policies";
                Policies.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                Policies.TextImageRelation = TextImageRelation.ImageAboveText;
                Policies.Text = "Συμβόλαια";
                Policies.ToolTipText = "Συμβόλαια";
                Policies.AutoSize = false;
                Policies.Size = new Size(90, 50);
                Policies.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                Policies.Image = Properties.Resources.Offer1;
                Policies.Click += new EventHandler(AllStripItems_Click);

                QuickForm.Name = "QuickForm";
                QuickForm.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                QuickForm.TextImageRelation = TextImageRelation.ImageAboveText;
                QuickForm.Text = "Αμεση Αποστολή";
                QuickForm.ToolTipText = "Αμεση Αποστολή";
                QuickForm.AutoSize = false;
                QuickForm.Size = new Size(120, 50);
                QuickForm.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                // The icon is chosen from the UseViber checkbox once, when the toolbar is built;
                // changing the setting later shows up after the restart that saving triggers.
                QuickForm.Image = this.UseViber.Checked ? Properties.Resources.Viber : Properties.Resources.sms;
                QuickForm.Click += new EventHandler(AllStripItems_Click);

                Params.Name = "Params";
                Params.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                Params.TextImageRelation = TextImageRelation.ImageAboveText;
                Params.Text = "Παράμετροι";
                Params.ToolTipText = "Παράμετροι";
                Params.AutoSize = false;
                Params.Size = new Size(70, 50);
                Params.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                Params.Image = Properties.Resources.tools4;
                Params.Click += new EventHandler(AllStripItems_Click);

                
                Controls.Add(MyToolStrip);
                // Raises the toolbar above controls added to the form earlier.
                MyToolStrip.BringToFront();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Toolbar click dispatcher: maps the button Name to an action; names with no case do
        /// nothing.
        /// </summary>
        private void AllStripItems_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A sender that is not a ToolStripButton gives null here, and the resulting
                // exception is shown by the catch.
                switch ((sender as System.Windows.Forms.ToolStripButton).Name)
                {
                case "Exit":
                    {
                        Application.Exit();
                        break;
                    }
                case "Customers":
                    {
                        OpenChildTab("Customers", "");
                        break;
                    }

                case "Agents":
                    {
                        OpenChildTab("Agents", "");
                        break;
                    }

                case "Policies":
                    {
                        OpenChildTab("Policies", "");
                        break;
                    }
                case "QuickForm":
                    {
                        OpenChildTab("QuickForm", "");
                        break;
                    }
                case "Params":
                    {
                        // The Params button opens the settings panel through the "setupTabPage"
                        // key, not a tab named Params.
                        OpenChildTab("setupTabPage", "");

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        
        /// <summary>
        /// Menu click dispatcher, matching the Name values given in CreateMenu; unlike the toolbar
        /// it has no quick-send case but adds the about link.
        /// </summary>
        private void AllMainMenuItems_Click(object sender, System.EventArgs e)
        {
            try
            {
                switch  ((sender as System.Windows.Forms.ToolStripMenuItem).Name ) 

                {

 
                case "Params":
                    {
                        OpenChildTab("setupTabPage", "");
                        break;
                    }

                case "Exit":
                    {
                        Application.Exit();
                        break;
                    }

                case "Customers":
                    {
                        OpenChildTab("Customers", "");
                        break;
                    }

                case "Agents":
                    {
                        OpenChildTab("Agents", "");
                        break;
                    }

                case "Policies":
                    {
                        OpenChildTab("Policies", "");
                        break;
                    }

                 
                case "Norvera":
                    {
                        // Hands a web address to the shell, which opens it in the default browser.
                        Process.Start("http://www.softhouse.example/");
                        break;
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Shows the settings panel for "setupTabPage", or opens one customer, agent or policy form
        /// (or the quick-send form), unless a form of that name is already open. A reason of "zoom"
        /// shows the form as a borderless modal dialog instead of a tab; every call in this file
        /// passes an empty reason.
        /// </summary>
        private void OpenChildTab(string whichTab, string forWhichreason)
        {
            try
            {
                // Resets to the tab view first, so only the settings branch below hides it again.
                tabForms.Visible = true;
                SetupPanel.Visible = false;
                if (whichTab == "setupTabPage")
                {
                    tabForms.Visible = false;
                    SetupPanel.Visible = true;
                    SetupPanel.BringToFront();
                    // Always opens the settings panel on its ApplicationParameters page.
                    SetupPanel.SelectedTab = SetupPanel.TabPages["ApplicationParameters"];
                    return;
                }

                if (whichTab == "Customers")
                {
                    // Looks the form up by its Name among open forms; if it is found, nothing
                    // happens and the existing tab is not selected.
                    if (Application.OpenForms["CustomerForm"] == null)
                    {
                        CustomerForm frm = new CustomerForm();
                        if (forWhichreason != "zoom") AddNewTab(frm, 18);
                        else
                        {
                            frm.FormBorderStyle = FormBorderStyle.None;
                            frm.MinimizeBox = false;
                            frm.MaximizeBox = false;
                            // ShowDialog blocks until the dialog closes, so the WindowState line
                            // below runs only afterwards for the zoom case.
                            frm.ShowDialog(this);
                        }
                        // Maximized makes the hosted form fill its tab page.
                        frm.WindowState = forWhichreason == "zoom" ? FormWindowState.Normal : FormWindowState.Maximized;
                    }
                    return;
                }
           
                if (whichTab == "Agents")
                {
                    if (Application.OpenForms["AgentForm"] == null)
                    {
                        AgentForm frm = new AgentForm();
                        if (forWhichreason != "zoom") AddNewTab(frm, 17);
                        else
                        {
                            frm.FormBorderStyle = FormBorderStyle.None;
                            frm.MinimizeBox = false;
                            frm.MaximizeBox = false;
                            frm.ShowDialog(this);
                        }
                        frm.WindowState = forWhichreason == "zoom" ? FormWindowState.Normal : FormWindowState.Maximized;

                    }
                    return;
                }

                if (whichTab == "Policies")
                {
                    if (Application.OpenForms["PolicyForm"] == null)
                    {
                        PolicyForm frm = new PolicyForm();
                        if (forWhichreason != "zoom") AddNewTab(frm, 12);
                        else
                        {
                            frm.FormBorderStyle = FormBorderStyle.None;
                            frm.MinimizeBox = false;
                            frm.MaximizeBox = false;
                            frm.ShowDialog(this);
                        }
                        frm.WindowState = forWhichreason == "zoom" ? FormWindowState.Normal : FormWindowState.Maximized;


                    }
                    return;
                }

                if (whichTab == "QuickForm")
                {
 
                    if (Application.OpenForms["QuickForm"] == null)
                    {
                        // The quick-send form is created and shown by Globals.ZoomQuickForm rather
                        // than hosted in a tab here.
                        Globals.ZoomQuickForm(this);
                    }
                    return;
                }

             }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Hosts frm inside a new tab page titled with the form's Text, with ImageKey as the index
        /// into the tab control's image list, and selects that tab.
        /// </summary>
        private void AddNewTab(Form frm, int ImageKey)
        {
            tabForms.Visible = true;
            TabPage tp = new TabPage(frm.Text);
            tp.ImageIndex = ImageKey;
            // TopLevel must be false before Parent is set; adding a top-level form to a control
            // throws.
            frm.TopLevel = false;
            frm.Parent = tp;
            // The tab keeps the form's Name in Tag and its Text as the tab Name.
            tp.Tag = frm.Name;
            tp.Name = frm.Text;
            frm.Visible = true;
            tabForms.TabPages.Add(tp);
            tabForms.SelectedTab = tp;
        }



        #endregion

        private void SynchLog_Click(object sender, System.EventArgs e)
        {
            // Invoke called from the UI thread runs the delegate straight away, so the colour
            // changes before the background tasks start.
            SynchLog.Invoke((MethodInvoker)delegate
            {
                SynchLog.BackColor = Color.LightSkyBlue; // runs on UI thread
            });
            BackGroundViberTasks();
        }
        private void RegisterViber_Click(object sender, System.EventArgs e)
        {
            // Opens an external login page in the default browser.
            Process.Start("https://octapush.yuboto.com/en-US/Login?ReturnURL=%2F");
        }
        /// <summary>
        /// Tests the gateway at the address typed in OpenVoxIp, reports the result and colours the
        /// button green or red.
        /// </summary>
        private void CheckOpenVox_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.AppStarting;
            if (Globals.IsOpenVoxGatewayPresent(OpenVoxIp.Text))
            {
                MessageBox.Show("To OpenVox  είναι σε λειτουργία στην διευθυνση :" + OpenVoxIp.Text);
                CheckOpenVox.BackColor = Color.Green;
            }
            else
            {
                MessageBox.Show("To OpenVox δεν είναι σε λειτουργία στην διευθυνση :" + OpenVoxIp.Text + " Διορθώστε");
                CheckOpenVox.BackColor = Color.Red;
            }
            Cursor.Current = Cursors.Default;
        }
        private void UseCrmLiteDb_Click(object sender, System.EventArgs e)
        {
            // The database name field and its label are shown only while the box is checked.
            CrmDataBaseName.Visible = UseCrmLiteDb.Checked;
            CrmDataBaseNameLabel.Visible = UseCrmLiteDb.Checked;
        }
        /// <summary>
        /// Shared DropDown handler that fills a combo box with field names from SdTables. The
        /// combo's Name picks the filter, and the table name usually comes from the IwCarFbc text
        /// box.
        /// </summary>
        private void FactoryFbc_DropDown(object sender, EventArgs e)
        {
            try
            {
                ComboBox cb = (ComboBox)sender;
                // Default filter: fields whose ControlType is not 1, with the table name still to
                // be appended between quotes.
                string sql = "select fieldname from SdTables where ControlType<>1 and " + "tablename =" + "'";
                switch (cb.Name)
                {
                    
                case "FactoryFbc":
                case "ValueFbc":
                case "CcFbc":
                    {
                        // Single quotes are doubled so the name stays inside the SQL literal, e.g.
                        // a'b becomes 'a''b'.
                        sql = sql + this.IwCarFbc.Text.Replace("'", "''") + "'";
                        // Clearing here makes the list reload from the database on every
                        // drop-down, picking up a changed IwCarFbc.
                        cb.Items.Clear();
                        break;
                    }
               
                case "FbcCarCustom2":
                case "FbcCarCustom1":
                    {
                        // The two custom-field boxes list every field of the table, with no
                        // ControlType filter.
                        sql = "select fieldname from SdTables where " + "tablename =" + "'";
                        sql = sql + this.IwCarFbc.Text.Replace("'", "''") + "'";
                        cb.Items.Clear();
                        break;
                    }
                case "Prosfonisi":
                    {
                        cb.Items.Clear();
                        // This box always lists fields of the fixed table fcusinfo.
                        sql = sql + "fcusinfo" + "'";
                        break;
                    }
                case "FbcPolicySmSDateMark":
                    {
                        // Only fields with ControlType 1 are listed here, the opposite of the
                        // default filter.
                        sql = "select fieldname from SdTables where ControlType=1 and " + "tablename =" + "'";
                        sql = sql + this.IwCarFbc.Text.Replace("'", "''") + "'";
                        cb.Items.Clear();
                        break;
                    }
                }
                // Boxes not named above are never cleared, so they query only while still empty.
                if (cb.Items.Count == 0)
                {
                    foreach (DataRow dr in Globals.SqlToTable(sql).Rows)
                    {
                        cb.Items.Add(dr["fieldname"].ToString());
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " FactoryFbc_DropDown");
            }
        }
        private void CheckSmSUnits_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Shows the value returned by Globals.RestSmsUnitsGlobal; errors appear as a
                // message box.
                SmSUnits.Text = Globals.RestSmsUnitsGlobal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void IwCarBranch_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A double-click unlocks the field for editing; nothing here locks it again.
            IwCarBranch.ReadOnly = false;
        }
        /// <summary>
        /// Validates the sender name, saves the parameters, creates the log table if it is needed,
        /// then restarts so the saved settings are read on start-up.
        /// </summary>
        private void SaveButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The trimmed name may be at most 10 characters: "ABCDEFGHIJ" passes, while
                // "ABCDEFGHIJK" is rejected before anything is saved.
                if (SmSName.Text.Trim().Length > 10)
                {
                    MessageBox.Show("SmS Name δεν μπορεί να είναι πάνω απο 10 χαρακτήρες." +"Παρακαλούμε διορθώστε.");
                    return;
                }
                SaveParams();
   
                // The log table is created only when the option is checked and IsViberLogCreated
                // reports it missing, so saving again does not recreate it.
                if (UseViber.Checked && (!IsViberLogCreated()))
                {
                    CreateViberLogTable();
                    MessageBox.Show("Viber Log Created", "Ενημέρωση", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            
                MessageBox.Show("Saved and Restarting", "Ενημέρωση", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Restart runs only after SaveParams succeeded; an exception skips it and shows
                // the message.
                Application.Restart();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " SaveButton1_Click");
            }
        }
        private void CancelButton1_Click(object sender, System.EventArgs e)
        {
            // Discards unsaved edits by reloading the settings through InitReadFromIni.
            InitReadFromIni();
        }
        /// <summary>
        /// Syncs all three provider panels to their checkboxes at once, so it gives the same result
        /// whichever checkbox raised it.
        /// </summary>
        private void UseGlobalSmS_Click(object sender, System.EventArgs e)
        {
            GlobalSmSPanel.Visible = UseGlobalSmS.Checked;
            OpenVoxPanel.Visible = UseOpenVox.Checked;
            ViberPanel.Visible = this.UseViber.Checked;
        }
        private void IwUpdateAllow_Click(object sender, System.EventArgs e)
        {
            // The panel's controls are enabled only while the box is checked, and the notice
            // appears each time it is checked.
            IwPanel.Enabled = IwUpdateAllow.Checked;
            if (IwUpdateAllow.Checked)
            {
                MessageBox.Show("Ο κατασκευαστής της Εφαρμογής δεν ευθύνεται για την ενημέρωση τρίτων εφαρμογών. " +
                    "Αν προκύψει κάποια διαφοροποίηση από την προβλεπόμενη λειτουργία, παρακαλούμε ενημερώσετε μας.");
            }
        }
        /// <summary>
        /// Control characters such as Backspace still pass; text pasted in does not raise KeyPress
        /// and is not filtered here.
        /// </summary>
        private void IwSmSAction_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Allows only numeric digits
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }
        private void SendApplicationCode_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Builds the identification string from GetSystemInfo and places it as the body of
                // a new mail in the default mail client.
                string IdInfo = GetSystemInfo(ShortName);
                Process.Start("mailto:info@appvendor.example?subject=LicenceCode&body=" + IdInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void Register_Click(object sender, System.EventArgs e)
        {
            // Opens the registration page of the SMS service in the default browser.
            Process.Start("http://www.globalsms.gr/Account/Register");
        }
    }

}
