/*
 * Main window of the application. The constructor applies the saved culture, builds the controls,
 * fills the toolbar combos and runs the startup registration and license checks; Form1_Load then
 * either disposes the form, when `exit` was set, or shows it. Each module tab loads its assembly
 * through reflection on selection, creates its `ExportDLL` type, calls `Start` with the panel and
 * user settings, and calls `Delete` on deselection. `Modules.class_dll` is shared by all tabs and
 * holds only the type of the tab loaded last. Selecting the home tab and then the current tab
 * again forces a full unload and reload after a database or user change.
 */
using Norrivex.Properties;
using Renderers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Norrivex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Name and surname of the logged user, copied from settings at construction;
        /// CheckUserValidity clears them when the stored account is no longer valid.
        /// </summary>
        public string UserName;
        public string UserSurname;
        /// <summary>
        /// Set by CheckRegistration when startup cannot go on; Form1_Load checks it and disposes
        /// the form instead of showing it.
        /// </summary>
        public bool exit;

        #region Form1

        /// <summary>
        /// Starts hidden, so the registration and license dialogs raised in CheckRegistration
        /// appear before the main window.
        /// </summary>
        public Form1()
        {
            Visible = false;

            // The culture must be set before InitializeComponent, because ApplyResources reads
            // localized text and layout for the current UI culture. A language change in the
            // toolbar therefore only takes effect on the next start.
            System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo(Settings.Default.lang);
            Thread.CurrentThread.CurrentCulture = customCulture;
            Thread.CurrentThread.CurrentUICulture = customCulture;

            UserName = Settings.Default.UserName;
            UserSurname = Settings.Default.UserSurname;

            InitializeComponent();
            // Must run before CheckRegistration, which selects items in comboDB that
            // InitializeOther adds.
            InitializeOther();

            user.Text = Resources.user + " " + UserName;
            userType.Text = Resources.userType + " " + Modules.GetUserTypeActualLang(Settings.Default.UserType);

            CheckRegistration();
            // Startup may leave this flag set after changing comboDB from code; clearing it here
            // makes the next user change of the database combo act normally.
            is_first = false;
        }

        /// <summary>
        /// Empty handler left wired to the home tab's Enter event.
        /// </summary>
        private void tabPage1_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Requires the online database; the wait cursor covers only the dialog's construction and
        /// is reset before the modal ShowDialog call blocks.
        /// </summary>
        private void catalog_sewer_Click(object sender, EventArgs e)
        {
            if (!Settings.Default.DbOnline)
            {
                MessageBox.Show(Resources.connectToOnlineFirst, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            Products products = new Products();
            this.Cursor = Cursors.Default;
            products.ShowDialog();
        }

        /// <summary>
        /// Called after the Deselected handler of the old tab, so `Modules.class_dll` is already
        /// cleared when a new module is loaded here.
        /// </summary>
        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            // Forces a collection, waits for finalizers and collects again, so objects left by the
            // module just unloaded and released by their finalizers are reclaimed before another
            // assembly is loaded.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            // Each module tab follows the same steps: when the assembly file is missing or the
            // user is not allowed to use the module, the download panel is shown; otherwise, when
            // no instance exists yet, the assembly is loaded, its version is checked against the
            // tab's Tag, and `ExportDLL.Start` is invoked. The argument order of `Start` differs
            // for each module and must match its signature exactly.
            if (e.TabPage == tabPage6)
            {
                if (!Modules.Exists(Modules.tab6_name) || !Settings.Default.WwsSuitable)
                {
                    // `false` means the module is absent or not allowed, so the panel offers a
                    // first download; the beta flag is forwarded only for this tab and tabPage3.
                    panelTab6.Controls.Add(CreateNoModule(false, Settings.Default.WwsBeta));
                    return;
                }
                if (Modules.tab6_object == null)
                {
                    Cursor = Cursors.WaitCursor;
                    Assembly assembly = Assembly.LoadFrom(Modules.tab6_name);

                    // The Tag set in the designer names the module for the version check and for
                    // the download panel.
                    if (!Modules.IsDLLVersionOk(assembly, tabControl.SelectedTab.Tag.ToString()))
                    {
                        panelTab6.Controls.Add(CreateNoModule(true, Settings.Default.WwsBeta));
                        Cursor = Cursors.Default;
                        return;
                    }

                    // Overwrites the shared type, so later Delete calls use this module's type
                    // until deselection clears it.
                    Modules.class_dll = assembly.GetType("WasteWaterSystems.ExportDLL");
                    MethodInfo method_start = Modules.class_dll.GetMethod("Start");
                    Modules.tab6_object = Activator.CreateInstance(Modules.class_dll);
                    // Passes the panel, online flag, language, user ID and user type, in that
                    // order.
                    method_start.Invoke(Modules.tab6_object, new object[] { panelTab6, Settings.Default.DbOnline, Settings.Default.lang,
                            Settings.Default.ID_user, Settings.Default.UserType});
                    Cursor = Cursors.Default;
                }

                this.Cursor = Cursors.Default;

            }
            if (e.TabPage == tabPage5)
            {
                if (!Modules.Exists(Modules.tab5_name) || !Settings.Default.SolarPanelsSuitable)
                {
                    panelTab5.Controls.Add(CreateNoModule(false));
                    return;
                }
                if (Modules.tab5_object == null)
                {
                    Cursor = Cursors.WaitCursor;
                    Assembly assembly = Assembly.LoadFrom(Modules.tab5_name);

                    if (!Modules.IsDLLVersionOk(assembly, tabControl.SelectedTab.Tag.ToString()))
                    {
                        panelTab5.Controls.Add(CreateNoModule(true));
                        Cursor = Cursors.Default;
                        return;
                    }

                    Modules.class_dll = assembly.GetType("SolarPanels.ExportDLL");
                    MethodInfo method_start = Modules.class_dll.GetMethod("Start");
                    Modules.tab5_object = Activator.CreateInstance(Modules.class_dll);
                    // The solar module takes language first and receives name and surname joined
                    // by one space.
                    method_start.Invoke(Modules.tab5_object, new object[] { panelTab5, Settings.Default.lang,
                        Settings.Default.ID_user, Settings.Default.UserName+" "+Settings.Default.UserSurname,
                        Settings.Default.UserType, Settings.Default.DbOnline}
                                );
                    Cursor = Cursors.Default;
                }
            }
            if (e.TabPage == tabPage4)
            {
                if (!Modules.Exists(Modules.tab4_name) || !Settings.Default.RadiantPanelsSuitable)
                {
                    panelTab4.Controls.Add(CreateNoModule(false));
                    return;
                }
                if (Modules.tab4_object == null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Assembly assembly = Assembly.LoadFrom(Modules.tab4_name);

                    if (!Modules.IsDLLVersionOk(assembly, tabControl.SelectedTab.Tag.ToString()))
                    {
                        panelTab4.Controls.Add(CreateNoModule(true));
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    Modules.class_dll = assembly.GetType("RadiantPanels.ExportDLL");
                    MethodInfo method_start = Modules.class_dll.GetMethod("Start");
                    Modules.tab4_object = Activator.CreateInstance(Modules.class_dll);

                    // This module expects the user ID as an int, so the setting is converted; the
                    // other modules receive the setting value unchanged.
                    int userID = Convert.ToInt32(Settings.Default.ID_user);
                    method_start.Invoke(Modules.tab4_object, new object[] { panelTab4, Settings.Default.DbOnline, Settings.Default.UserName+" "+Settings.Default.UserSurname,
                        userID,  Settings.Default.UserType, Settings.Default.lang });
                    this.Cursor = Cursors.Default;
                }
            }
            if (e.TabPage == tabPage2)
            {
                if (!Modules.Exists(Modules.tab2_name))
                {
                    panelTab2.Controls.Add(CreateNoModule(false));
                    return;
                }
                if (Modules.tab2_object == null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Assembly assembly = Assembly.LoadFrom(Modules.tab2_name);

                    if (!Modules.IsDLLVersionOk(assembly, tabControl.SelectedTab.Tag.ToString()))
                    {
                        panelTab2.Controls.Add(CreateNoModule(true));
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    Modules.class_dll = assembly.GetType("Norrivex.ExportDLL");
                    MethodInfo method_start = Modules.class_dll.GetMethod("Start");
                    Modules.tab2_object = Activator.CreateInstance(Modules.class_dll);

                    // This module takes a three-letter code instead of a culture name: "en-GB"
                    // becomes "ENG" and any other culture, such as "it-IT", becomes "ITA".
                    string lang;
                    if (Settings.Default.lang.Equals("en-GB"))
                        lang = "ENG";
                    else
                        lang = "ITA";

                    method_start.Invoke(Modules.tab2_object, new object[] { panelTab2, lang, Settings.Default.DbOnline, Settings.Default.ID_user });
                    this.Cursor = Cursors.Default;
                }
            }
            if (e.TabPage == tabPage3)
            {
                // Same flow as the other tabs, with the soil drainage beta flag passed to the
                // download panel.
                if (!Modules.Exists(Modules.tab3_name) || !Settings.Default.SoilDrainageSuitable)
                {
                    panelTab3.Controls.Add(CreateNoModule(false, Settings.Default.SoilDrainageBeta));
                    return;
                }
                if (Modules.tab3_object == null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Assembly assembly = Assembly.LoadFrom(Modules.tab3_name);

                    if (!Modules.IsDLLVersionOk(assembly, tabControl.SelectedTab.Tag.ToString()))
                    {
                        panelTab3.Controls.Add(CreateNoModule(true, Settings.Default.SoilDrainageBeta));
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    Modules.class_dll = assembly.GetType("SoilDrainage.ExportDLL");
                    MethodInfo method_start = Modules.class_dll.GetMethod("Start");
                    Modules.tab3_object = Activator.CreateInstance(Modules.class_dll);
                    method_start.Invoke(Modules.tab3_object, new object[] { panelTab3, Settings.Default.DbOnline, Settings.Default.lang,
                            Settings.Default.ID_user, Settings.Default.UserType, Settings.Default.UserName+" "+Settings.Default.UserSurname});
                    this.Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// The one download panel alive at a time, created by CreateNoModule and disposed whenever
        /// any tab is deselected.
        /// </summary>
        DLL_Download dll_download;

        private void tabControl_Deselected(object sender, TabControlEventArgs e)
        {
            // Lets the profile tab reload the user data the next time it is entered.
            if (e.TabPage == tabPage8)
                tabPage8_caricata = false;

            // The panel is detached from whichever tab panel holds it before disposal, so a later
            // CreateNoModule builds a fresh one for the newly selected tab.
            if (dll_download != null)
            {
                if (dll_download.panel.Parent != null)
                    dll_download.panel.Parent.Controls.Remove(dll_download.panel);
                dll_download.Dispose();
                dll_download = null;
            }

            if (e.TabPage == tabPage3)
            {
                // With no assembly file only the download panel was placed, so clearing the panel
                // is all that is needed and no Delete is invoked.
                if (!Modules.Exists(Modules.tab3_name))
                {
                    panelTab3.Controls.Clear();
                    return;
                }
                // `Delete` is looked up on the shared type, which at this point belongs to the tab
                // being left, since each selection replaces it.
                if (Modules.class_dll != null)
                {
                    MethodInfo method_delete = Modules.class_dll.GetMethod("Delete");
                    method_delete.Invoke(Modules.tab3_object, null);
                }
                Modules.tab3_object = null;
            }
            if (e.TabPage == tabPage6)
            {
                if (!Modules.Exists(Modules.tab6_name))
                {
                    panelTab6.Controls.Clear();
                    return;
                }
                // Unlike the other tabs, the tab6 instance is cleared only when the type was
                // available.
                if (Modules.class_dll != null)
                {
                    MethodInfo method_delete = Modules.class_dll.GetMethod("Delete");
                    method_delete.Invoke(Modules.tab6_object, null);
                    Modules.tab6_object = null;
                }
            }

            if (e.TabPage == tabPage5)
            {
                if (!Modules.Exists(Modules.tab5_name))
                {
                    panelTab5.Controls.Clear();
                    return;
                }
                if (Modules.class_dll != null)
                {
                    MethodInfo method_delete = Modules.class_dll.GetMethod("Delete");
                    method_delete.Invoke(Modules.tab5_object, null);
                }
                Modules.tab5_object = null;
            }
            if (e.TabPage == tabPage4)
            {
                if (!Modules.Exists(Modules.tab4_name))
                {
                    panelTab4.Controls.Clear();
                    return;
                }
                if (Modules.class_dll != null)
                {
                    MethodInfo method_delete = Modules.class_dll.GetMethod("Delete");
                    method_delete.Invoke(Modules.tab4_object, null);
                }
                Modules.tab4_object = null;
            }
            if (e.TabPage == tabPage2)
            {
                if (!Modules.Exists(Modules.tab2_name))
                {
                    panelTab2.Controls.Clear();
                    return;
                }
                if (Modules.class_dll != null)
                {
                    // For this module `DoYouSave` is invoked before `Delete`, so the module can
                    // handle unsaved work before it is torn down.
                    MethodInfo method_delete = Modules.class_dll.GetMethod("DoYouSave");
                    method_delete.Invoke(Modules.tab2_object, null);

                    method_delete = Modules.class_dll.GetMethod("Delete");
                    method_delete.Invoke(Modules.tab2_object, null);
                }
                Modules.tab2_object = null;
            }

            // Cleared after every deselection so a stale type is never used for the next tab; the
            // following Selected handler sets it again.
            Modules.class_dll = null;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a download panel exists the close goes ahead without asking any module to
            // clean up.
            if (dll_download != null)
            {
                //forza la chiusura del form se devono essere scaricate le dll
                return;
            }


            // Only the currently selected module tab is still loaded, so at most one branch runs,
            // using the type stored in `Modules.class_dll` by its selection.
            if (tabControl.SelectedTab == tabPage2 && Modules.Exists(Modules.tab2_name) && Settings.Default.SewerSuitable)
            {
                MethodInfo method_delete = Modules.class_dll.GetMethod("DoYouSave");
                method_delete.Invoke(Modules.tab2_object, null);

                method_delete = Modules.class_dll.GetMethod("Delete");
                method_delete.Invoke(Modules.tab2_object, null);
                Modules.tab2_object = null;
                return;
            }

            if (tabControl.SelectedTab == tabPage4 && Modules.Exists(Modules.tab4_name) && Settings.Default.RadiantPanelsSuitable)
            {
                MethodInfo method_delete = Modules.class_dll.GetMethod("Delete");
                method_delete.Invoke(Modules.tab4_object, null);
                Modules.tab4_object = null;
                return;
            }

            if (tabControl.SelectedTab == tabPage6 && Modules.Exists(Modules.tab6_name) && Settings.Default.WwsSuitable)
            {
                MethodInfo method_delete = Modules.class_dll.GetMethod("Delete");
                method_delete.Invoke(Modules.tab6_object, null);
                return;
            }

            if (tabControl.SelectedTab == tabPage5 && Modules.Exists(Modules.tab5_name) && Settings.Default.SolarPanelsSuitable)
            {
                MethodInfo method_delete = Modules.class_dll.GetMethod("Delete");
                method_delete.Invoke(Modules.tab5_object, null);
                Modules.tab5_object = null;
                return;
            }

            if (tabControl.SelectedTab == tabPage3 && Modules.Exists(Modules.tab3_name) && Settings.Default.SoilDrainageSuitable)
            {
                MethodInfo method_delete = Modules.class_dll.GetMethod("Delete");
                method_delete.Invoke(Modules.tab3_object, null);
                Modules.tab3_object = null;
                return;
            }
        }

        /// <summary>
        /// Blocks the handler while InitializeOther selects the saved language, so that setup
        /// selection is not treated as a user change.
        /// </summary>
        private bool is_first_lang = true;

        private void sel_language_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (is_first_lang)
                return;
            bool change = true;
            // The choice is mapped to a culture name: an item equal to `Resources.lang_eng` stores
            // "en-GB", and any other item stores "it-IT". For example, choosing English while
            // "it-IT" is saved stores "en-GB", saves the settings and asks for a restart; choosing
            // the language already saved changes nothing.
            if (sel_language.SelectedItem.ToString().Equals(Resources.lang_eng))
            {
                if (Settings.Default.lang.Equals("en-GB"))
                    change = false;
                else
                    Settings.Default.lang = "en-GB";
            }
            else
            {
                if (Settings.Default.lang.Equals("it-IT"))
                    change = false;
                else
                    Settings.Default.lang = "it-IT";
            }
            if (change)
            {
                Settings.Default.Save();
                MessageBox.Show(Resources.restart_norrivex, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Marks every key press as handled, so the keyboard cannot change the language selection.
        /// </summary>
        private void sel_language_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Switching user needs the online database, because the registration dialog works on the
        /// online user data.
        /// </summary>
        private void changeUser_LinkClicked(object sender, EventArgs e)
        {
            if (!Settings.Default.DbOnline)
            {
                MessageBox.Show(Resources.connectToOnlineFirst, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            Registrazione mask = new Registrazione(this);
            this.Cursor = Cursors.Default;
            mask.ShowDialog();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The splash screen is closed in every case, including when startup failed and the
            // form is about to be disposed.
            Program.CloseSplash();

            if (exit == true)
            {
                Dispose();
                return;
            }

            Visible = true;
        }

        /// <summary>
        /// Runs from Form1_Shown. A stored value of length 0 or 1, such as the "-" marker written
        /// below, means nothing is pending.
        /// </summary>
        private void CheckModuleToDownload()
        {
            if (Settings.Default.DllToDownload.Length <= 1)
                return;

            string dll_to_download = Settings.Default.DllToDownload;
            // The pending value is consumed and saved before any other check, so the request is
            // not repeated on the next start even if the download cannot run now.
            Settings.Default.DllToDownload = "-";
            Settings.Default.Save();

            if (exit)
                return;

            // A download needs both the online setting and a working online connection; otherwise
            // the user is told and the request is dropped.
            if (!Settings.Default.DbOnline || !DataLayer.IsOnlineConnected())
            {
                MessageBox.Show(Resources.no_update, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            MaskDownload ms = new MaskDownload(dll_to_download);
            ms.ShowDialog();
        }

        /// <summary>
        /// Called after switching to the online database. A disabled or removed account has its
        /// stored identity cleared, the toolbar labels reset and the registration dialog shown; if
        /// no user name is set after the dialog, the form closes.
        /// </summary>
        private void CheckUserValidity()
        {
            if (DataLayer.IsUserDisabled(Settings.Default.ID_user) ||
                !DataLayer.UserStillExists(Settings.Default.ID_user))
            {
                Settings.Default.UserName = String.Empty;
                Settings.Default.ID_user = -1;
                UserName = String.Empty;
                UserSurname = String.Empty;
                Settings.Default.UserSurname = String.Empty;
                Settings.Default.UserType = String.Empty;
                Settings.Default.Save();
                user.Text = Resources.user;
                userType.Text = Resources.userType;
                Settings.Default.Save();
                MessageBox.Show(Resources.userDisabled, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Registrazione mask = new Registrazione(this);
                mask.ShowDialog();
                if (Settings.Default.UserName.Equals(String.Empty))
                {
                    MessageBox.Show(Resources.no_reg_no_enter, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
        }

        /// <summary>
        /// Starts true so the selection made in InitializeOther is ignored once; code that changes
        /// comboDB on purpose sets it again just before, so the resulting event is swallowed.
        /// </summary>
        bool is_first = true;
        private void comboDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (is_first)
            {
                is_first = false;
                return;
            }
            this.Cursor = Cursors.WaitCursor;

            // Items are told apart by comparing their text with the localized resource strings,
            // the same values InitializeOther added.
            if (comboDB.SelectedItem.ToString().Equals(Resources.online))
            {
                if (Settings.Default.DbOnline)
                    return;

                // On a failed connection the combo is put back to offline with the flag set, so
                // that programmatic change does not run this handler's logic again.
                if (!DataLayer.IsOnlineConnected())
                {
                    MessageBox.Show(Resources.errorOnline, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    is_first = true;
                    comboDB.SelectedItem = Resources.offline;
                    this.Cursor = Cursors.Default;
                    return;
                }
                DataLayer.SetOnlineDB();
                CheckUserValidity();
                // `false` tells RefreshTabPage that the database changed rather than the user.
                RefreshTabPage(false);
            }
            else
            {
                if (!Settings.Default.DbOnline)
                    return;

                DataLayer.SetOfflineDB();
                RefreshTabPage(false);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reloads the current module by selecting the home tab and then the current tab again,
        /// which runs the Deselected and Selected handlers and restarts the module with the new
        /// settings.
        /// </summary>
        public void RefreshTabPage(bool userChanged = true)
        {
            // The home and documentation tabs host no module, so there is nothing to reload.
            if (tabControl.SelectedTab == tabPage1 || tabControl.SelectedTab == tabPage7)
                return;
            //Se è stato cambiato DB o utente su sodo drainage si toglie il refresh automatico perchè tanto non
            //sfrutta i dati del DB e basterebbe un applyFiltres
            if (!userChanged && tabControl.SelectedTab == tabPage3)
                return;
            if (tabControl.SelectedIndex >= 0)
            {
                TabPage page = tabControl.SelectedTab;

                this.Cursor = Cursors.WaitCursor;
                tabControl.SelectTab(tabPage1);
                tabControl.SelectTab(page);
                this.Cursor = Cursors.Default;
            }
        }

        private void user_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataUser mask = new DataUser();
            this.Cursor = Cursors.Default;
            mask.ShowDialog();
        }
        #endregion

        #region Form1 controls

        /// <summary>
        /// The button text doubles as its state: "&lt;&lt;" means the toolbar items are shown and a
        /// click hides them and shows "&gt;&gt;"; any other text shows them again.
        /// </summary>
        private void hide_Click(object sender, EventArgs e)
        {
            bool new_visibility;
            if (hide.Text.Equals("<<"))
            {
                hide.Text = ">>";
                new_visibility = false;
            }
            else
            {
                hide.Text = "<<";
                new_visibility = true;
            }

            sel_language.Visible = new_visibility;
            dbType.Visible = new_visibility;
            comboDB.Visible = new_visibility;
            changeUser.Visible = new_visibility;
            userType.Visible = new_visibility;
            user.Visible = new_visibility;
            lblLanguage.Visible = new_visibility;
        }
        /// <summary>
        /// Empty handler, not wired in the designer code shown.
        /// </summary>
        private void website_Click(object sender, EventArgs e)
        {

        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            CheckModuleToDownload();
        }

        /// <summary>
        /// Marks wheel events as handled so a combo box does not change its selection when scrolled
        /// over.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        #endregion

        #region Funzioni

        /// <summary>
        /// Returns an open connection, or null after a message box when opening fails; callers must
        /// check for null before using the result.
        /// </summary>
        public static SqlConnection ConnectToDB(string conn_string)
        {
            SqlConnection conn;
            try
            {
                conn = new SqlConnection(conn_string);
                conn.Open();
            }
            catch
            {
                MessageBox.Show(Resources.no_db, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                conn = new SqlConnection();
                return null;
            }
            return conn;
        }
        #endregion

        private void InitializeOther()
        {
            // The designer image list is replaced here; image keys tie each module tab to its
            // icon, and the profile tab is given no key.
            toolStrip1.Renderer = new WindowsVistaRenderer();

            //Inserimento icone nel tabControl
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            ImageList imgs = new ImageList();
            imgs.Images.Add("home", Resources.home_icon_16);
            imgs.Images.Add("sewer", Resources.sewer_icon_16);
            imgs.Images.Add("radiant_panels", Resources.rad_16);
            imgs.Images.Add("solar_panels", Resources.sol_16);
            imgs.Images.Add("soil_drain", Resources.drain_16);
            imgs.Images.Add("water", Resources.water16);//Idrosanitario
            imgs.Images.Add("doc", Resources.DocIco);
            tabControl.ImageList = imgs;
            tabPage1.ImageKey = "home";
            tabPage2.ImageKey = "sewer";
            tabPage3.ImageKey = "soil_drain";
            tabPage4.ImageKey = "radiant_panels";
            tabPage5.ImageKey = "solar_panels";
            tabPage6.ImageKey = "water";
            tabPage7.ImageKey = "doc";

            //Per selezionare database server                          
            comboDB.Items.Add(Resources.online);
            comboDB.Items.Add(Resources.offline);
            // Index 0 is online and index 1 offline, matching the order in which the items were
            // added.
            if (Settings.Default.DbOnline)
                comboDB.SelectedIndex = 0;
            else
                comboDB.SelectedIndex = 1;

            sel_language.Items.Add(Resources.lang_eng);
            sel_language.Items.Add(Resources.lang_ita);
            // Any saved culture containing "it" selects the Italian item; every other culture
            // selects English.
            if (Settings.Default.lang.Contains("it"))
                sel_language.SelectedIndex = 1;
            else
                sel_language.SelectedIndex = 0;
            is_first_lang = false;
        }

        /// <summary>
        /// One panel is shared across calls while it exists; the arguments only matter when a new
        /// one is created. `update` is true when the assembly exists but failed the version check.
        /// </summary>
        private Panel CreateNoModule(bool update, bool beta = false)
        {
            if (dll_download == null)
            {
                dll_download = new DLL_Download(tabControl.SelectedTab.Tag.ToString(), update, this, beta);
            }
            return dll_download.panel;
        }

        /// <summary>
        /// Sets `exit` instead of closing the form, because it runs inside the constructor;
        /// Form1_Load acts on the flag.
        /// </summary>
        private void CheckRegistration()
        {
            bool add_online_mode = false;
            // Without an online connection the stored user cannot be checked, and
            // `add_online_mode` stays false.
            if (DataLayer.IsOnlineConnected())
            {
                add_online_mode = true;
                // A user missing from the online database, or disabled, loses the stored name and
                // ID, so the checks below treat the install as unregistered.
                if (!DataLayer.UserStillExists(Settings.Default.ID_user))
                {
                    Settings.Default.UserName = String.Empty;
                    Settings.Default.ID_user = -1;
                    Settings.Default.Save();
                }

                if (DataLayer.IsUserDisabled(Settings.Default.ID_user))
                {
                    Settings.Default.UserName = String.Empty;
                    Settings.Default.ID_user = -1;
                    Settings.Default.Save();

                    MessageBox.Show(Resources.userDisabled, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Cursor = Cursors.WaitCursor;
                    if (DataLayer.IsOnlineConnected()) add_online_mode = true;
                    else add_online_mode = false;
                    this.Cursor = Cursors.Default;
                }
            }
            // With no stored user, registration is only possible online; offline the program ends,
            // and online the registration dialog is shown, ending startup if it closes without a
            // user name.
            if (Settings.Default.UserName.Equals(String.Empty))
            {
                if (!add_online_mode)
                {
                    Program.CloseSplash();
                    MessageBox.Show(Resources.no_enter, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    exit = true;
                    return;
                }
                else
                {
                    DataLayer.SetOnlineDB();
                    //imposto la combo ma non si triggera perchè il visibile è false
                    is_first = true;
                    comboDB.SelectedItem = Resources.online;
                    Registrazione mask = new Registrazione(this);
                    Program.CloseSplash();
                    mask.ShowDialog();
                    if (Settings.Default.UserName.Equals(String.Empty))
                    {
                        MessageBox.Show(Resources.no_reg_no_enter, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        exit = true;
                        return;
                    }
                }
            }
            else
            {
                // A registered user set to work online needs a connection; without one the form
                // falls back to the offline database and updates the combo the same way.
                if (Settings.Default.DbOnline)
                {//Controlla se c'è la licenza
                    if (!add_online_mode)
                    {
                        Program.CloseSplash();
                        MessageBox.Show(Resources.errorOnline, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        DataLayer.SetOfflineDB();
                        is_first = true;
                        comboDB.SelectedItem = Resources.offline;
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        DataLayer dl = new DataLayer();
                        // A license flag that is null or false requires accepting the license
                        // before startup continues.
                        DataTable result = dl.GetTableFromCmd("select ContrattoLicenza from Utente where ID = " + Settings.Default.ID_user);
                        if (result.Rows.Count > 0)
                        {
                            if (result.Rows[0]["ContrattoLicenza"] == DBNull.Value || !Convert.ToBoolean(result.Rows[0]["ContrattoLicenza"]))
                            {
                                Program.CloseSplash();
                                MessageBox.Show(Resources.acceptNewLicense, Resources.nuovaLicenza, MessageBoxButtons.OK, MessageBoxIcon.Information);

                                FormReturnValue ret = new FormReturnValue();
                                License mask = new License(ret);
                                mask.ShowDialog();
                                // When `ret.value` is still false after the dialog the license was
                                // not accepted and the program ends; otherwise the acceptance is
                                // written back when the connection is still available.
                                if (ret.value == false)
                                {
                                    MessageBox.Show(Resources.NoLicenzaNoAccesso + Environment.NewLine + Resources.ProgrammaTerminato, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    exit = true;
                                    return;
                                }
                                else
                                {
                                    this.Cursor = Cursors.WaitCursor;
                                    if (DataLayer.IsOnlineConnected())
                                    {
                                        dl.GetTableFromCmd("update Utente set ContrattoLicenza = 1 where ID = " + Settings.Default.ID_user);
                                    }
                                    this.Cursor = Cursors.Default;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True once the profile tab has loaded its data; reset on deselection so the next visit
        /// reloads it.
        /// </summary>
        bool tabPage8_caricata = false;
        private void tabPage8_Enter(object sender, EventArgs e)
        {
            // The flag is set before the connection check, so a failed load is not retried until
            // the tab is left and entered again.
            if (tabPage8_caricata)
                return;
            tabPage8_caricata = true;

            if (!DataLayer.IsOnlineConnected())
            {
                MessageBox.Show(Resources.imposs_online, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Cursor = Cursors.Default;

                return;
            }
            DataLayer dl = new DataLayer();
            // The business list comes from a stored procedure, with the current language resource
            // as its parameter.
            DataTable res = dl.ExStoreProcedure("GetBusiness", "@param1", Resources.actual_lang);
            combo_business.Items.Clear();
            foreach (DataRow row in res.Rows)
            {
                combo_business.Items.Add(row["value"]);
            }

            comboCountry.Items.Clear();
            comboCountry.Items.Add(Resources.italy);
            comboCountry.Items.Add(Resources.otherCountries);

            // Reads only row 0, so the stored user ID is expected to match an existing row.
            DataTable datas = dl.GetUser(Settings.Default.ID_user);
            text_name.Text = datas.Rows[0]["NOME"].ToString();
            text_surname.Text = datas.Rows[0]["COGNOME"].ToString();
            mail1.Text = datas.Rows[0]["EMAIL"].ToString();
            text_phone.Text = datas.Rows[0]["TELEFONO"].ToString();
            // PAESE is read as a boolean, true selecting the first item; this selection fires
            // comboCountry_SelectedIndexChanged, which fills the region list before the region
            // text is set just below.
            comboCountry.SelectedIndex = Convert.ToBoolean(datas.Rows[0]["PAESE"]) ? 0 : 1;
            comboRegion.Text = datas.Rows[0]["REGIONE"].ToString();
            comboProvince.Text = datas.Rows[0]["PROVINCIA"].ToString();
            combo_business.Text = datas.Rows[0]["ATTIVITA"].ToString();
        }



        /// <summary>
        /// For the first item regions and provinces can be chosen; for any other country both
        /// combos are disabled and cleared. In both cases the region list is refilled from the
        /// database.
        /// </summary>
        private void comboCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboCountry.SelectedItem.ToString().Equals(Resources.italy))
            {
                comboRegion.Enabled = true;
                comboProvince.Enabled = true;
            }
            else
            {
                comboRegion.Enabled = false;
                comboProvince.Enabled = false;
                comboRegion.SelectedItem = null;
                comboProvince.SelectedItem = null;
            }
            comboRegion.Items.Clear();
            DataLayer dl = new DataLayer();
            DataTable res = dl.GetTableFromCmd("select distinct regione from province");
            foreach (DataRow row in res.Rows)
            {
                comboRegion.Items.Add(row["Regione"]);
            }
        }

        /// <summary>
        /// Provinces are reloaded for the chosen region; a cleared region leaves the province list
        /// empty.
        /// </summary>
        private void comboRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboProvince.Items.Clear();
            // Clearing the region selection from comboCountry_SelectedIndexChanged raises this
            // event with no item, which returns here.
            if (comboRegion.SelectedItem == null)
                return;
            DataLayer dl = new DataLayer();
            DataTable res = dl.GetTableFromCmd("select provincia from province where regione = '" + comboRegion.SelectedItem.ToString().Replace("'", "''") + "'");
            foreach (DataRow row in res.Rows)
            {
                comboProvince.Items.Add(row["Provincia"]);
            }
        }
        /// <summary>
        /// Collects the profile fields and writes them through UpdateUser. The country is stored as
        /// the text "True" when the first item is selected and "False" otherwise.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            String name = text_name.Text;
            String surname = text_surname.Text;
            String email = mail1.Text;
            String phone = text_phone.Text;
            String country = (comboCountry.SelectedIndex == 0).ToString();
            String region = comboRegion.Text;
            String province = comboProvince.Text;
            String business = combo_business.Text;

            DataLayer dl = new DataLayer();
            dl.UpdateUser(name, surname, phone, country, region, province, business);

            MessageBox.Show("Dati modificati.");

        }

        /// <summary>
        /// Looks up the stored value for the address in the mail box, using an empty string when
        /// there is no row or the column is null, then mails it and reports success or failure.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataLayer dl = new DataLayer();
            String psw;
            // Single quotes are doubled so the address can be placed inside the quoted SQL
            // literal.
            var result = dl.GetTableFromCmd("select Password from Utente where email = '" + mail1.Text.Replace("'", "''") + "'");
            //prendo la password
            if (result.Rows.Count == 0 || result.Rows[0]["Password"] == DBNull.Value)
            {
                psw = String.Empty;
            }
            else
            {
                psw = result.Rows[0]["Password"].ToString();
            }

            string destMail = Environment.NewLine + Resources.destMailAddress + " " + mail1.Text;
            clsMailer mailer = new clsMailer(mail1.Text, "support@software-vendor.example", Resources.subject, Resources.corpoMail + " " + psw);
            if (!mailer.SendEmail())
                MessageBox.Show("Impossibile inviare a: " + mail1.Text + "- Contattare support@software-vendor.example", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
                MessageBox.Show(Resources.okMail + destMail, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// After confirmation the account is disabled and the main form disposed, ending the
        /// session.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Continuando l'account verrà eliminato e non sarà possibile continuare ad usare il programma, confermi?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataLayer dl = new DataLayer();
                dl.DisableUser();
                Dispose();
            }
        }

        /// <summary>
        /// Opens the license dialog with no checkbox argument, unlike the startup check, which
        /// passes a FormReturnValue to receive the answer.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            License mask = new License((CheckBox)null);
            mask.ShowDialog();
        }

        /// <summary>
        /// Opens the privacy page in the default browser.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Process.Start("https://vendor.example/contatti/informativa-privacy/");
        }

        /// <summary>
        /// UseShellExecute is set so the address is opened by the system's default browser and not
        /// run as a file.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            var ps = new ProcessStartInfo();
            ps.FileName = "https://www.manufacturer.example/it/strumenti-e-servizi/software";
            ps.UseShellExecute = true;
            Process.Start(ps);
        }
    }
}
