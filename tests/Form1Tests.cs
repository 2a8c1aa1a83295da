/*
 * xUnit tests that open Form1, walk its registry tree by selecting nodes, then change class
 * fields, checkboxes and right-panel checks and read the five generated MOF boxes line by line.
 * Open, Get, Select and Lines are the shared helpers, and each test disposes its form through a
 * using block. The save test answers the form's modal dialog from an Application.Idle handler, so
 * the click that opens it can return.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Mark.RegToMof.Tests
{
    // Drives the real Form1 on the sample registry (MONO_REGISTRY_PATH=stubs/registry), one job a test.
    public class Form1Tests
    {
        /// <summary>
        /// The five output boxes; the empty-field test expects every one to hold the same error
        /// text.
        /// </summary>
        private static readonly string[] Boxes = { "txtCM12Config", "txtCM12Import", "txtCMConfig", "txtCMSmsdef", "txtSMSDef" };

        /// <summary>
        /// Show raises Load and creates the form, and the first test expects the top-level keys
        /// right after this returns.
        /// </summary>
        private static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Finds the control by name in nested containers too; [0] throws when no control has that
        /// name, and the cast throws when the type differs.
        /// </summary>
        private static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Looks up each name by node key in the current level, selects it, then descends, so the
        /// next name is only found if selecting its parent filled its children. A missing name
        /// gives null and the next step throws; an empty path returns null.
        /// </summary>
        private static TreeNode Select(Form form, params string[] path)
        {
            var tree = Get<TreeView>(form, "treeView1");
            TreeNodeCollection nodes = tree.Nodes;
            TreeNode node = null;
            foreach (string name in path)
            {
                node = nodes[name];
                tree.SelectedNode = node;
                nodes = node.Nodes;
            }
            return node;
        }

        /// <summary>
        /// Splits on CRLF only and keeps empty entries, so Assert.Contains on the result matches
        /// whole lines exactly.
        /// </summary>
        private static string[] Lines(Form form, string box)
        {
            return Get<TextBox>(form, box).Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
        }

        [Fact]
        public void Start_ListsTopLevelKeys()
        {
            using (var form = Open())
            {
                // Sorted so the check does not depend on the order the keys were added to the
                // tree.
                var names = Get<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n);
                Assert.Equal(new[] { "software", "system" }, names);
            }
        }

        [Fact]
        public void Browse_LoadsSubkeysAndShowsPath()
        {
            using (var form = Open())
            {
                TreeNode software = Select(form, "software");
                Assert.Equal(new[] { "samplevendor" }, software.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("software", Get<Label>(form, "label1").Text);
            }
        }

        [Fact]
        public void StaticInstance_TypesValuesRenamesSpecialNamesAndWarns()
        {
            using (var form = Open())
            {
                // The expected lines give each value a MOF type, with [] for multi-valued ones,
                // and drop spaces and parentheses from the property name while its PropertyContext
                // keeps the original name with ^ before each parenthesis.
                Select(form, "software", "samplevendor", "inventoryagent");
                string[] config = Lines(form, "txtCM12Config");
                Assert.Contains("Uint32 Port;", config);
                Assert.Contains("Uint64 LastScan;", config);
                Assert.Contains("Boolean Flags[];", config);
                Assert.Contains("String Servers[];", config);
                Assert.Contains("String InstallDir;", config);
                Assert.Contains("String TheDefault;", config);
                Assert.Contains("String log_level;", config);
                // Each \\\\ in this C# literal is a doubled backslash in the MOF text.
                Assert.Contains("[PropertyContext(\"Local|HKEY_LOCAL_MACHINE\\\\software\\\\samplevendor\\\\inventoryagent|Cache Size ^(MB^)\"),Dynamic,Provider(\"RegPropProv\")] CacheSize;", config);
                foreach (string box in new[] { "txtCMSmsdef", "txtCM12Import", "txtSMSDef" })
                    Assert.Contains("[SMS_Report(TRUE)] String CacheSize;", Lines(form, box));

                // The right panel's root is named after the key path and holds one checked node
                // per value, nine here.
                TreeNode root = Get<TreeView>(form, "tvRightPanel").Nodes[0];
                Assert.Equal(@"software\samplevendor\inventoryagent", root.Text);
                Assert.True(root.Checked);
                Assert.Equal(9, root.Nodes.Count);
                Assert.All(root.Nodes.Cast<TreeNode>(), n => Assert.True(n.Checked));

                var warning = Get<Label>(form, "lblNoSpace");
                Assert.StartsWith("Special char found", warning.Text);
                Assert.Equal(Color.Red, warning.ForeColor);

                // A key whose names need no change shows the neutral text in black.
                Select(form, "software", "samplevendor", "printers", "printer1");
                Assert.Equal("Value names with spaces, dashes or parenthesis will be changed", warning.Text);
                Assert.Equal(Color.Black, warning.ForeColor);

                // A class name with a space warns, and the plain value names checked after it keep the warning.
                Get<TextBox>(form, "txtClassName").Text = "office printer";
                Assert.Contains("Class officeprinter", Lines(form, "txtCM12Config"));
                Assert.StartsWith("Special char found", warning.Text);
                Assert.Equal(Color.Red, warning.ForeColor);
            }
        }

        [Fact]
        public void ClassFields_RegenerateAllBoxes()
        {
            using (var form = Open())
            {
                // A class field edited before any key is chosen leaves label1 at its placeholder.
                Get<TextBox>(form, "txtClassGroup").Text = "Inventory";
                Assert.Equal("No key selected...", Get<Label>(form, "label1").Text);

                Select(form, "software", "samplevendor", "inventoryagent");
                // The CM07 smsdef class ID joins group, name and version with |, as in
                // Inventory|inventoryagent|2.0, while the CM12 import uses the class name alone.
                Get<TextBox>(form, "txtClassVersion").Text = "2.0";
                Assert.Contains(Lines(form, "txtCMSmsdef"), l => l.Contains("SMS_Class_ID(\"Inventory|inventoryagent|2.0\")"));
                Assert.Contains(Lines(form, "txtCM12Import"), l => l.Contains("SMS_Class_ID(\"inventoryagent\")"));
                Assert.DoesNotContain("Inventory|", Get<TextBox>(form, "txtCM12Import").Text);

                // Clearing any one of the three class fields replaces all five boxes with the same
                // error.
                Get<TextBox>(form, "txtClassVersion").Text = "";
                foreach (string box in Boxes)
                    Assert.Equal("ClassName, ClassGroup and ClassVersion must not be empty", Get<TextBox>(form, box).Text);
            }
        }

        [Fact]
        public void DynamicInstances_UseSubkeyFieldsAndClassContext()
        {
            using (var form = Open())
            {
                Select(form, "software", "samplevendor", "printers");
                // With subkeys on, the class becomes dynamic over the selected key through
                // RegProv, each property's PropertyContext is the plain value name, and no
                // Instance block is written.
                Get<CheckBox>(form, "cbSubkeys").Checked = true;
                string[] config = Lines(form, "txtCM12Config");
                Assert.Contains("[dynamic, provider(\"RegProv\"), ClassContext(\"Local|HKEY_LOCAL_MACHINE\\\\software\\\\samplevendor\\\\printers\")]", config);
                Assert.Contains("[PropertyContext(\"Name\")] String Name;", config);
                Assert.Contains("[PropertyContext(\"PortNumber\")] Uint32 PortNumber;", config);
                Assert.DoesNotContain("Instance of", Get<TextBox>(form, "txtCM12Config").Text);

                // The right panel lists the first subkey's values, so their report choices apply.
                Get<TreeView>(form, "tvRightPanel").Nodes[0].Nodes["PortNumber"].Checked = false;
                // Unchecking PortNumber in the right panel sets only that property's report flag
                // to FALSE.
                Assert.Contains("[SMS_Report(FALSE)] Uint32 PortNumber;", Lines(form, "txtCMSmsdef"));
                Assert.Contains("[SMS_Report(TRUE)] String Name;", Lines(form, "txtCMSmsdef"));
            }
        }

        [Fact]
        public void Architecture_DualSingleAndPure64()
        {
            using (var form = Open())
            {
                // By default both architectures are written: a second class with _64 in the
                // config, 32 and 64 ProviderArchitecture contexts in smsdef, and a 64 suffix
                // without an underscore in the CM12 import.
                Select(form, "software", "samplevendor", "inventoryagent");
                string[] config = Lines(form, "txtCM12Config");
                Assert.Contains("Class inventoryagent", config);
                Assert.Contains("Class inventoryagent_64", config);
                string[] smsdef = Lines(form, "txtCMSmsdef");
                Assert.Contains("SMS_Context_1(\"__ProviderArchitecture=32|uint32\"),", smsdef);
                Assert.Contains("SMS_Context_1(\"__ProviderArchitecture=64|uint32\"),", smsdef);
                Assert.Contains("[SMS_Report(TRUE),SMS_Group_Name(\"inventoryagent64\"),SMS_Class_ID(\"inventoryagent64\"),", Lines(form, "txtCM12Import"));

                var dual = Get<CheckBox>(form, "cb3264");
                var pure = Get<CheckBox>(form, "cbPure64");
                // Turning dual mode off drops the 64-bit class and the architecture contexts and
                // hides the pure 64 option.
                dual.Checked = false;
                Assert.DoesNotContain("Class inventoryagent_64", Lines(form, "txtCM12Config"));
                Assert.DoesNotContain("__ProviderArchitecture", Get<TextBox>(form, "txtCMSmsdef").Text);
                Assert.False(pure.Visible);

                dual.Checked = true;
                Assert.True(pure.Visible);
                // Pure 64 leaves a single class line and no architecture context.
                pure.Checked = true;
                Assert.Single(Lines(form, "txtCM12Config"), l => l.StartsWith("Class "));
                Assert.DoesNotContain("__ProviderArchitecture", Get<TextBox>(form, "txtCMSmsdef").Text);

                // Turning dual mode off also clears pure 64.
                dual.Checked = false;
                Assert.False(pure.Checked);
            }
        }

        [Fact]
        public void Reporting_FollowsRightPanelChecks()
        {
            using (var form = Open())
            {
                Select(form, "software", "samplevendor", "inventoryagent");
                TreeNode root = Get<TreeView>(form, "tvRightPanel").Nodes[0];

                // One unchecked value sets SMS_Report(FALSE) on that property only; every other
                // property stays TRUE.
                root.Nodes["Port"].Checked = false;
                string[] smsdef = Lines(form, "txtCMSmsdef");
                Assert.Contains("[SMS_Report(FALSE)] Uint32 Port;", smsdef);
                Assert.Contains("[SMS_Report(TRUE)] Uint64 LastScan;", smsdef);
                Assert.All(smsdef.Where(l => l.StartsWith("[SMS_Report(FALSE)]")), l => Assert.EndsWith(" Port;", l));

                // Unchecking the root unchecks every value and sets the class-level report flag
                // and the KeyName key property to FALSE as well.
                root.Checked = false;
                Assert.All(root.Nodes.Cast<TreeNode>(), n => Assert.False(n.Checked));
                smsdef = Lines(form, "txtCMSmsdef");
                Assert.Contains(smsdef, l => l.StartsWith("[SMS_Report(FALSE),SMS_Group_Name(\"inventoryagent\")"));
                Assert.Contains("[SMS_Report(FALSE),key] string KeyName;", smsdef);
                Assert.Contains("[SMS_Report(FALSE)] Uint64 LastScan;", smsdef);
                Assert.Contains("[SMS_Report(FALSE)] String CacheSize;", smsdef);
                Assert.Contains("[SMS_Report(FALSE)] String TheDefault;", smsdef);
            }
        }

        [Fact]
        public void SaveMof_WritesTheFiveBoxes()
        {
            // A fresh GUID folder under the temp path keeps runs from sharing output files.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            using (var form = Open())
            {
                Select(form, "software", "samplevendor", "inventoryagent");
                // The dialog is a private field, so it is read by reflection to preset the folder
                // it returns.
                var dialog = (FolderBrowserDialog)typeof(Form1).GetField("folderBrowserDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                dialog.SelectedPath = folder;
                // button1 blocks in a modal loop, during which Idle keeps firing. The handler
                // waits until a form other than Form1 with an AcceptButton is open, unsubscribes
                // first so it acts once, then clicks that button.
                EventHandler accept = null;
                accept = (sender, e) =>
                {
                    Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o != form && o.AcceptButton != null);
                    if (open == null)
                        return;
                    Application.Idle -= accept;
                    ((Button)open.AcceptButton).PerformClick();
                };
                Application.Idle += accept;
                Get<Button>(form, "button1").PerformClick();
                // Removes the handler in case it never found a form to answer.
                Application.Idle -= accept;

                // Each box is saved under a fixed file name, and the file holds exactly the box's
                // text.
                Assert.Equal(Get<TextBox>(form, "txtCM12Config").Text, File.ReadAllText(Path.Combine(folder, "CM12Config.mof")));
                Assert.Equal(Get<TextBox>(form, "txtCM12Import").Text, File.ReadAllText(Path.Combine(folder, "CM12Import.mof")));
                Assert.Equal(Get<TextBox>(form, "txtCMConfig").Text, File.ReadAllText(Path.Combine(folder, "CM07Config.mof")));
                Assert.Equal(Get<TextBox>(form, "txtCMSmsdef").Text, File.ReadAllText(Path.Combine(folder, "CM07smsdef.mof")));
                Assert.Equal(Get<TextBox>(form, "txtSMSDef").Text, File.ReadAllText(Path.Combine(folder, "SMSDEF.mof")));
            }
            Directory.Delete(folder, true);
        }
    }
}
