/*
 * The jobs of the program (RLSManager) through its own classes, as Program and RLSManagerForm join them,
 * plus the plug-in discovery of AlvaroRLSManagerPlugins. Forms need a display (xvfb-run). Modal windows are driven
 * by a timer (Drive); none stays open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Alvaro.OriginalCtrl.Login;
using Alvaro.RLSManager.Plugins;
using Microsoft.Win32;
using RLSManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RLSManagerTests : IDisposable
{
    static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

    static readonly string PluginFolder = Path.Combine(Bin, "plugin", "detector");

    readonly string _dir = Path.Combine(Path.GetTempPath(), "rlsm-" + Guid.NewGuid().ToString("N"));

    readonly string _groups;

    static RLSManagerTests()
    {
        // Mono keeps Registry.LocalMachine in this folder; it must be set before the registry is touched.
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Bin, "registry"));
    }

    public RLSManagerTests()
    {
        // A fresh working folder (conf, conf/info) and no stored login, as on a first start.
        _groups = Path.Combine(_dir, ConfigPaths.FOLDER_CONFIG, ConfigPaths.FOLDER_GROUP);
        Directory.CreateDirectory(_groups);
        Directory.SetCurrentDirectory(_dir);
        Registry.LocalMachine.DeleteSubKeyTree(RLSRegistries.DIR_SECURITY, false);
    }

    public void Dispose()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        Directory.SetCurrentDirectory(Bin);
        Directory.Delete(_dir, true);
    }

    // ---- helpers ---------------------------------------------------------------------------

    class Step
    {
        public Func<Form, bool> Match;
        public Action<Form> Act;
    }

    /// <summary>
    /// A step for the newest open window when it is a T.
    /// </summary>
    static Step On<T>(Action<T> act) where T : Form
    {
        return new Step { Match = f => f is T, Act = f => act((T)f) };
    }

    /// <summary>
    /// A step that answers a message box.
    /// </summary>
    static Step MessageBoxAnswer(DialogResult result)
    {
        return new Step { Match = f => f.GetType().Name == "MessageBoxForm", Act = f => f.DialogResult = result };
    }

    /// <summary>
    /// A step that chooses a file in Mono's open or save dialog. The dialog starts in the folder
    /// it last showed, which may be gone: it is first moved to the file's folder.
    /// </summary>
    static Step FileDialogChoose(string path)
    {
        return new Step
        {
            Match = f => f.GetType().FullName.Contains("CommonDialog"),
            Act = f =>
            {
                Control view = All(f).First(c => c.GetType().Name == "MWFFileView");
                view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, Path.GetDirectoryName(path) });
                All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.GetFileName(path);
                All(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }
        };
    }

    /// <summary>
    /// Runs action, which opens modal windows, and hands the newest open modal window to each
    /// step in turn (a window that does not match the step is waited for). A window still open
    /// 1 s after the steps are used up, or 10 s without a match, is closed, and the test fails with
    /// the first exception a step threw, or when a step found no window.
    /// </summary>
    static void Drive(Action action, params Step[] steps)
    {
        int next = 0, ticks = 0;
        Form seen = null;
        Exception error = null;
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            List<Form> modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
            if (modal.Count == 0) return;
            Form top = modal.Last();
            // A window is handed over on the second tick it is on top, once it is shown.
            bool settled = seen == top;
            seen = top;
            ticks++;
            if (settled && next < steps.Length && ticks < 200 && steps[next].Match(top))
            {
                // Posted, so a window the step opens runs its loop outside this tick.
                Step step = steps[next++];
                ticks = 0;
                seen = null;
                top.BeginInvoke((Action)(() =>
                {
                    try { step.Act(top); }
                    catch (Exception ex) { error = error ?? ex; }
                }));
            }
            else if (ticks > 200 || (next == steps.Length && ticks > 20))
            {
                top.Close();
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Dispose(); }
        if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        Assert.Equal(steps.Length, next);
    }

    static IEnumerable<Control> All(Control c)
    {
        foreach (Control k in c.Controls)
        {
            yield return k;
            foreach (Control x in All(k)) yield return x;
        }
    }

    static T C<T>(Control form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    static void Click(Control form, string button)
    {
        C<Button>(form, button).PerformClick();
    }

    static void Fill(Control form, params string[] nameValue)
    {
        for (int i = 0; i < nameValue.Length; i += 2) C<Control>(form, nameValue[i]).Text = nameValue[i + 1];
    }

    static void Menu(RLSManagerForm main, string item)
    {
        main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>())
            .First(m => m.Name == item).PerformClick();
    }

    RLSManagerForm MainWindow(InfoGroups groups, List<ILaserDetectorSetting> settings)
    {
        var main = new RLSManagerForm(groups, new OptionFormConfiguration(), new RLSManagerFormConfiguration(), settings);
        main.Show();
        return main;
    }

    static InfoGroup GroupWith(string group, params string[] detectors)
    {
        var g = new InfoGroup(group);
        foreach (string d in detectors) g.AddDetector(new InfoDetector { DetectorName = d, Model = "RLS-2020I", IPv4Addr = "192.168.0.10" });
        return g;
    }

    // ---- job 1: the start ------------------------------------------------------------------

    [Fact]
    public void StartLoginRefusesAWrongPasswordThenAcceptsTheFallbackPairAndLoadsThePlugins()
    {
        int refused = 0;
        bool ok = false;
        LoginConfiguration fallback = OptionForm.DefaultLoginConfiguration();
        Drive(() => ok = Program.Login(),
            On<LoginForm>(f => { Fill(f, "txtUserID", fallback.UserID, "txtPassword", "wrong"); Click(f, "btnOK"); }),
            new Step { Match = f => f.GetType().Name == "MessageBoxForm", Act = f => { refused++; f.Close(); } },
            On<LoginForm>(f => { Fill(f, "txtUserID", fallback.UserID, "txtPassword", fallback.Password); Click(f, "btnOK"); }));
        Assert.True(ok);
        Assert.Equal(1, refused);

        Assert.Equal(new[] { "RLS-2020I", "RLS-2020S" }, Program.LoadSettingPlugins(PluginFolder).Select(p => p.ProductModel).OrderBy(m => m));

        // Dlls that are no assemblies, such as native ones, are passed over: the plug-in beside them still loads.
        string mixed = Path.Combine(_dir, "plugins");
        Directory.CreateDirectory(mixed);
        foreach (string dll in Directory.GetFiles(PluginFolder, "*.dll")) File.Copy(dll, Path.Combine(mixed, Path.GetFileName(dll)));
        for (int i = 0; i < 10; i++) File.WriteAllText(Path.Combine(mixed, "native" + i + ".dll"), "MZ");
        Assert.Equal(2, Program.LoadSettingPlugins(mixed).Count);
    }

    // ---- job 2: the main window ------------------------------------------------------------

    [Fact]
    public void MainWindowOpensThePluginsDetectionSettingsWithItsMapDataAndSavesTheViewFlipOnExit()
    {
        // The plug-in reads its setting files from settings/ in the working folder, as beside the exe.
        Directory.CreateDirectory("settings");
        foreach (string file in Directory.GetFiles(Path.Combine(Bin, "settings"))) File.Copy(file, Path.Combine("settings", Path.GetFileName(file)));
        List<ILaserDetectorSetting> settings = Program.LoadSettingPlugins(PluginFolder);
        ILaserDetectorSetting rls2020i = settings.First(p => p.ProductModel == "RLS-2020I");
        RLSManagerForm main = MainWindow(new InfoGroups(_groups), settings);
        ToolStripMenuItem model = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>())
            .First(m => m.Text == "RLS-2020I");

        Drive(() => model.DropDownItems[0].PerformClick(), On<Form>(f => f.Close()));
        Assert.NotNull(rls2020i.SensingMapData);

        Menu(main, "mnuUpReverse");
        main.Close();
        var saved = new RLSManagerFormConfiguration();
        saved.ReadConfiguration(Program.PathForm);
        Assert.True(saved.UpReverse && !saved.LeftReverse);
    }

    // ---- job 3: InitRegForm ----------------------------------------------------------------

    [Fact]
    public void InitRegFormRefusesAnEmptyNameThenRegistersGroup1()
    {
        var groups = new InfoGroups(_groups);
        groups.ModelList.Add("RLS-2020I");
        var form = new InitRegForm(groups);
        form.Show();
        Fill(form, "txtName", "", "txtIPv4Addr", "192.168.0.10");
        Drive(() => Click(form, "btnNext"), MessageBoxAnswer(DialogResult.OK));
        Assert.True(C<Panel>(form, "pnlPage1").Visible);

        Fill(form, "txtName", "Gate");
        Click(form, "btnNext");
        Click(form, "btnNext");

        InfoDetector d = new InfoGroups(_groups).PickupGrRegInfoByName("Group 1").PickupDetInfoByName("Gate");
        Assert.Equal("RLS-2020I", d.Model);
        Assert.Equal("192.168.0.10", d.IPv4Addr);
    }

    // ---- job 4: InfoGroupsForm + InfoGroupForm + InfoDetectorForm, export and import -------

    [Fact]
    public void ConnectionSettingsDeleteTheBottomRowAndGroupPickAGroupAddAGroupAndADetectorAllInConfInfoAfterwards()
    {
        var groups = new InfoGroups(_groups);
        groups.ModelList.Add("RLS-2020I");
        groups.AddGroup(GroupWith("Group 1", "Gate", "Post"));
        groups.AddGroup(GroupWith("Yard", "Fence"));
        RLSManagerForm main = MainWindow(groups, new List<ILaserDetectorSetting>());
        Func<Form, string> grid = f => string.Join(",", C<DataGridView>(f, "dgvDetectorList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

        Drive(() => Menu(main, "mnuConnectionSettings"),
            On<InfoGroupsForm>(f =>
            {
                DataGridView dgv = C<DataGridView>(f, "dgvDetectorList");
                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                Click(f, "btnDetectorDel");
            }),
            MessageBoxAnswer(DialogResult.OK),
            On<InfoGroupsForm>(f =>
            {
                Assert.Equal("Gate", grid(f));
                // Picked as a user does: the drop-down's selection only.
                C<ComboBox>(f, "cmbGroup").SelectedIndex = 1;
                Assert.Equal("Fence", grid(f));
                Click(f, "btnGroupEdit");
            }),
            On<InfoGroupForm>(f => { C<ListBox>(f, "lstGroup").SelectedIndex = 1; Click(f, "btnDel"); }),
            MessageBoxAnswer(DialogResult.OK),
            On<InfoGroupForm>(f =>
            {
                Assert.Equal(1, C<ListBox>(f, "lstGroup").Items.Count);
                Click(f, "btnClose");
            }),
            On<InfoGroupsForm>(f => { Assert.Equal("Gate", grid(f)); Click(f, "btnGroupEdit"); }),
            On<InfoGroupForm>(f => { Fill(f, "txtGroup", "Pond"); Click(f, "btnAdd"); Click(f, "btnClose"); }),
            On<InfoGroupsForm>(f => { C<ComboBox>(f, "cmbGroup").SelectedIndex = 1; Click(f, "btnDetectorAdd"); }),
            On<InfoDetectorForm>(f =>
            {
                Fill(f, "txtName", "Pipe", "txtIPv4Addr", "10.0.0.5", "txtUserID", "user", "txtPassword", "pw");
                C<NumericUpDown>(f, "nudUDPCommPort").Value = 50000;
                Click(f, "btnOK");
            }),
            On<InfoGroupsForm>(f => Click(f, "btnClose")));

        var saved = new InfoGroups(_groups);
        Assert.Equal(new[] { "Group 1", "Pond" }, saved.GroupList.Select(g => g.GroupName).OrderBy(n => n));
        Assert.Equal("Gate", saved.PickupGrRegInfoByName("Group 1").DetectorList.Single().DetectorName);
        InfoDetector d = saved.PickupGrRegInfoByName("Pond").PickupDetInfoByName("Pipe");
        Assert.Equal("RLS-2020I", d.Model);
        Assert.Equal(50000, d.UDPCommPort);
        Assert.Equal("pw", d.Password);

        // Saved as on closing: a group whose name is no file name fails alone, the groups after it are still
        // written. Loaded: files that are no groups are passed over, the groups beside them still load.
        saved.GroupList.Insert(0, GroupWith("In/Out"));
        saved.RemoveAllGroupFile();
        saved.SaveAllGroupFile();
        for (int i = 0; i < 10; i++) File.WriteAllText(Path.Combine(_groups, "notes" + i + ".txt"), "no group");
        Assert.Equal(new[] { "Group 1", "Pond" }, new InfoGroups(_groups).GroupList.Select(g => g.GroupName).OrderBy(n => n));
    }

    [Fact]
    public void InfoDetectorFormRefusesANameAlreadyInTheGroup()
    {
        var group = GroupWith("Group 1", "Gate", "Fence");
        var form = new InfoDetectorForm(new InfoDetectorFormConfiguration
        {
            ModelList = new List<string> { "RLS-2020I" },
            InfoDetectorList = group.DetectorList,
            TargetInfoDetector = group.DetectorList[1]
        });
        int added = 0;
        form.Add += (s, e) => added++;
        form.Show();
        Fill(form, "txtName", "Gate");
        Drive(() => Click(form, "btnOK"), MessageBoxAnswer(DialogResult.OK));
        Assert.Equal(0, added);

        Fill(form, "txtName", "Fence");
        Click(form, "btnOK");
        Assert.Equal(1, added);
    }

    [Fact]
    public void AnExportedGroupImportsBackAndASameNameImportOverwritesAfterConfirmation()
    {
        string file = Path.Combine(_dir, "export.xml");
        var source = new InfoGroups(_groups);
        source.AddGroup(GroupWith("Group 1", "Gate"));
        var form = new InfoGroupsForm(source);
        form.Show();
        Drive(() => Click(form, "btnExport"), FileDialogChoose(file));

        var target = new InfoGroups(Path.Combine(_dir, "none"));
        target.AddGroup(GroupWith("Group 1"));
        var importer = new InfoGroupsForm(target);
        importer.Show();
        Drive(() => Click(importer, "btnInport"), FileDialogChoose(file), MessageBoxAnswer(DialogResult.OK));
        Assert.Equal("Gate", target.GroupList.Single().DetectorList.Single().DetectorName);
    }

    // ---- job 5: OptionForm + ChgAuthForm ---------------------------------------------------

    [Fact]
    public void OptionsOkSavesOptionXmlAndTheLoginFlagAndChgAuthFormStoresTheNewPair()
    {
        Directory.CreateDirectory(ConfigPaths.FOLDER_CONFIG);
        RLSManagerForm main = MainWindow(new InfoGroups(_groups), new List<ILaserDetectorSetting>());
        Drive(() => Menu(main, "mnuOption"),
            On<OptionForm>(f => { C<ComboBox>(f, "cmbAuth").SelectedIndex = 1; C<ComboBox>(f, "cmbPerformance").SelectedIndex = 2; Click(f, "btnChangeAuth"); }),
            On<ChgAuthForm>(f => { Fill(f, "txtUserID", "admin", "txtPassword", "secret", "txtConfirm", "secret"); Click(f, "btnOK"); }),
            On<OptionForm>(f => Click(f, "btnOK")));

        var option = new OptionFormConfiguration();
        option.LoadFormFile(Program.PathOption);
        Assert.Equal(2, option.Performance);
        Assert.True(option.LoginHide);
        LoginConfiguration login = new RLSRegistryCtrl().GetLoginConfiguration();
        Assert.Equal("admin", login.UserID);
        Assert.Equal("secret", login.Password);
        Assert.True(Program.Login());
    }

    // ---- job 6: VersionForm ----------------------------------------------------------------

    [Fact]
    public void VersionFormShowsProductVersionAndCopyright()
    {
        RLSManagerForm main = MainWindow(new InfoGroups(_groups), new List<ILaserDetectorSetting>());
        string version = null, copyright = null;
        Drive(() => Menu(main, "mnuVersion"),
            On<VersionForm>(f => { version = C<Label>(f, "lblVersion").Text; copyright = C<Label>(f, "lblCopyright").Text; f.Close(); }));
        Assert.Equal("RLS Manager, Version 1.0.0.0", version);
        Assert.Equal("Copyright (C) ALVARO.CO.,LTD.", copyright);
    }

    // ---- job 7: LevelViewForm --------------------------------------------------------------

    [Fact]
    public void LevelViewRedrawsOnItsTimerMoreThanOnce()
    {
        RLSManagerForm main = MainWindow(new InfoGroups(_groups), new List<ILaserDetectorSetting>());
        Menu(main, "mnuLevelView");
        LevelViewForm view = Application.OpenForms.OfType<LevelViewForm>().Single();
        int redraws = 0;
        view.OnDrawingEvent += (s, e) => Interlocked.Increment(ref redraws);
        // The redraws are posted to the form's thread: the messages are pumped here.
        for (DateTime end = DateTime.Now.AddMilliseconds(500); DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();
        Assert.True(redraws > 1, "redraws: " + redraws);
    }
}
