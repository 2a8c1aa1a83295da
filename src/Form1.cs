/*
 * Lets the user browse HKEY_LOCAL_MACHINE in a tree and turns the chosen key's values into MOF
 * text for hardware inventory, which can then be saved to a folder. Selecting a key lists its
 * value names as checkable nodes in tvRightPanel. Each class-field edit, option change or leaf
 * check then calls ShowSingleOrSubkeyDetails, which dispatches to ShowDetails (static mode) or
 * ShowDetailsForSubKey (dynamic mode). Both open the key and hand its value names to CreateMOFs,
 * which fills every output text box. CreateMOFs reads the checkbox states and the tvRightPanel
 * check marks directly, and SelNode records the node whose path was last read.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Mark.RegToMof
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Node whose key was last read. ShowDetailsForSubKey moves it to the first child, so
        /// afterwards it can differ from treeView1.SelectedNode.
        /// </summary>
        private TreeNode SelNode;
        /// <summary>
        /// Prefixed as the first line of the generated configuration text, and once at the top of
        /// the reporting text.
        /// </summary>
        private string signature = "// RegKeyToMOF by Alex Sample (with help from Sam Helper, Pat Tester, Chris Reviewer, Dana Writer & Lee Coder)";
        /// <summary>
        /// CRLF is used throughout the generated text so the multiline boxes break lines and the
        /// saved files get Windows line ends.
        /// </summary>
        private string NewLine = "\r\n";

        public Form1()
        {
            InitializeComponent();
        }

        // populate tree
        private void Form1_Load(object sender, EventArgs e)
        {
            // Only the first level of HKLM is loaded here; deeper levels are added on demand by
            // LookForChildren.
            try
            {
                RegistryKey localKey = Registry.LocalMachine;
                // fetch the key i.e. HKLM
                string[] strDirs = localKey.GetSubKeyNames();

                foreach (string strDir in strDirs)
                {
                    // Key and text are both the subkey name, so FullPath (joined with the default
                    // "\" separator) is a path relative to HKLM that OpenSubKey accepts.
                    treeView1.Nodes.Add(strDir, strDir);
                }
            }
            catch (Exception ex)
            {
                // The second argument of MessageBox.Show is the caption, so the stack trace
                // appears in the title bar.
                MessageBox.Show(ex.Message, ex.StackTrace);
            }
        }

        /***************************** Control's logic *******************************************/

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            // Fills in the node's children first so that dynamic mode can find a first subkey.
            LookForChildren();
            ShowSingleOrSubkeyDetails();
        }

        /// <summary>
        /// Resets label1, records the selected node in SelNode and adds its subkeys as child nodes.
        /// Only SecurityException is handled here; other exceptions reach the caller.
        /// </summary>
        private void LookForChildren()
        {
            label1.Text = "";
            label1.ForeColor = Color.Black;
            if (treeView1.SelectedNode == null)
                return;
            try
            {
                RegistryKey localKey = Registry.LocalMachine;
                TreeNode node = treeView1.SelectedNode;
                SelNode = node;
                label1.Text = SelNode.FullPath;

                // Opened read-only, since OpenSubKey with one argument does not request write
                // access.
                localKey = localKey.OpenSubKey(node.FullPath);

                // fetch all the child keys
                string[] strDirs = localKey.GetSubKeyNames();
                // Only the names are needed, so the handle is released before the tree is touched.
                localKey.Close();

                // check if our node already has some children..if not add them!
                if (node.Nodes.Count < 1)
                {
                    foreach (string strDir in strDirs)
                    {
                        node.Nodes.Add(strDir, strDir);
                    }
                }
            }
            catch (System.Security.SecurityException ex)
            {
                label1.Text = ex.Message + " To examine this key, you should run this tool as SYSTEM...";
                label1.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Static mode: reads the values of the selected key itself and generates one class whose
        /// properties map to those values.
        /// </summary>
        private void ShowDetails()
        {
            RegistryKey rKey = Registry.LocalMachine;
            try
            {
                string ClassName = txtClassName.Text;
                string ClassGroup = txtClassGroup.Text;
                string ClassVersion = txtClassVersion.Text;
                string zeInstance;

                if (treeView1.SelectedNode == null)
                {
                    label1.Text = "No key selected...";
                    return;
                }

                // Refreshes SelNode and the children, and clears any earlier error text from
                // label1.
                LookForChildren();

                TreeNode node = treeView1.SelectedNode;
                SelNode = node;
                rKey = rKey.OpenSubKey(node.FullPath);

                // fetch the values
                string[] values = rKey.GetValueNames();

                txtRightPanel.Text = "";
                zeInstance = "";

                // If any of the three class fields is empty, every output shows the placeholder
                // message and no MOF is generated.
                if (txtClassName.Text.Length == 0 || txtClassGroup.Text.Length == 0 || txtClassVersion.Text.Length == 0)
                {
                    NoClassInfoShouldStayEmpty();
                }
                else
                    CreateMOFs(rKey, ref zeInstance, ClassName, ClassGroup, ClassVersion, values, SelNode.FullPath);
                // The key stays open through CreateMOFs because it reads each value's data and
                // kind from it.
                rKey.Close();

                label1.Text = SelNode.FullPath;
            }
            catch (System.Security.SecurityException ex)
            {
                label1.Text = ex.Message + " To examine this key, run this tool as SYSTEM...";
                label1.ForeColor = Color.Red;
            }
            catch (Exception ex)
            {
                // The path and the message are shown in the label rather than in a dialog, so
                // typing in the class fields never pops up errors.
                label1.Text = SelNode.FullPath + ":" + ex.Message;
            }
        }

        /// <summary>
        /// Builds all outputs from one open key. txtCMConfig gets the collection class in
        /// root\cimv2 and txtCMSmsdef gets the reporting class deriving from SMS_Class_Template.
        /// txtSMSDef is their concatenation, txtCM12Config is a copy of the config, and
        /// txtCM12Import is a rewritten reporting text. NodePath is the key named in ClassContext
        /// and PropertyContext, and zeInstance returns the last instance block built.
        /// </summary>
        private void CreateMOFs(RegistryKey rKey, ref string zeInstance, string ClassName, string ClassGroup, string ClassVersion, string[] valueNames, string NodePath)
        {
            // The three fields are joined only so they can be checked for flagged characters in
            // one call.
            string AllArgs = ClassGroup + ClassName + ClassVersion;
            string ArraySign = "";
            // Resetting the label first means a warning from an earlier run disappears once the
            // names are clean.
            lblNoSpace.Text = "Value names with spaces, dashes or parenthesis will be changed";
            lblNoSpace.ForeColor = System.Drawing.Color.Black;
            bool AtLeastOneChange = IllegalCharFoundIn(AllArgs, false);
            // Spaces are removed and dashes become underscores, e.g. "My-Class 2" becomes
            // "My_Class2". Parentheses in the three fields are flagged by IllegalCharFoundIn but
            // not removed.
            string __ClassName = ClassName.Replace(" ", "").Replace("-", "_");
            string __ClassGroup = ClassGroup.Replace(" ", "").Replace("-", "_");
            string __ClassVersion = ClassVersion.Replace(" ", "").Replace("-", "_");
            string mofType;
            string listedName;
            string ReportFalseOrTrue = "FALSE";
            // The root node's check mark sets the class-level SMS_Report flag. It stays FALSE when
            // the right tree is empty or the root is unchecked.
            if (tvRightPanel.Nodes.Count > 0)
            {
                if (tvRightPanel.Nodes[0].Checked) // Check if report all is set to true
                {
                    ReportFalseOrTrue = "TRUE"; 
                }
            }

            txtCMConfig.Text = signature + NewLine + "// this section tells the inventory agent what to collect";
            txtCMConfig.Text += NewLine + "// " + DateTime.Now.ToString();
            txtCMConfig.Text += NewLine;
            // After C# unescaping the output reads ("\\\\.\\root\\cimv2"), which is the
            // MOF-escaped form of \\.\root\cimv2.
            txtCMConfig.Text += NewLine + "#pragma namespace (\"\\\\\\\\.\\\\root\\\\cimv2\")";
            txtCMConfig.Text += NewLine + "#pragma deleteclass(\"" + __ClassName + "\", NOFAIL)";
            // Dynamic mode binds the whole class to RegProv with the parent key as ClassContext,
            // doubling backslashes for MOF, e.g. SOFTWARE\Foo becomes
            // Local|HKEY_LOCAL_MACHINE\\SOFTWARE\\Foo. Static mode marks the class [DYNPROPS]
            // instead, and the instance block supplies values per property.
            if (cbSubkeys.Checked)
                txtCMConfig.Text += NewLine + "[dynamic, provider(\"RegProv\"), ClassContext(\"" + "Local|HKEY_LOCAL_MACHINE\\\\" + NodePath.Replace(@"\", @"\\") + "\")]";
            else
                txtCMConfig.Text += NewLine + "[DYNPROPS]";
            txtCMConfig.Text += NewLine + "Class " + __ClassName;
            txtCMConfig.Text += NewLine + "{";
            // KeyName is the only key property. In static mode the instance sets it to a fixed
            // literal.
            txtCMConfig.Text += NewLine + "[key] string KeyName;";

            txtCMSmsdef.Text = "// this section tells the inventory agent what to report to the server" ;
            txtCMSmsdef.Text += NewLine + "// " + DateTime.Now.ToString();
            txtCMSmsdef.Text += NewLine;
            txtCMSmsdef.Text += NewLine + "#pragma namespace (\"\\\\\\\\.\\\\root\\\\cimv2\\\\SMS\")";
            txtCMSmsdef.Text += NewLine + "#pragma deleteclass(\"" + __ClassName + "\", NOFAIL)";

            // With 64-bit enabled but not 64-bit only, this first block is the 32-bit variant and
            // carries architecture contexts. Otherwise the block has no context qualifiers.
            if (cb3264.Checked && !cbPure64.Checked)
            {
                txtCMSmsdef.Text += NewLine + "[SMS_Report(" + ReportFalseOrTrue + ")" + //condition!!!
                                    ",SMS_Group_Name(\"" + __ClassName + "\"),SMS_Class_ID(\"" + __ClassGroup + "|" + __ClassName + "|" + __ClassVersion + "\")," + NewLine +
                                    "SMS_Context_1(\"__ProviderArchitecture=32|uint32\")," + NewLine +
                                    "SMS_Context_2(\"__RequiredArchitecture=true|boolean\")" +
                                    "]";
            }
            else
            {
                txtCMSmsdef.Text += NewLine + "[SMS_Report(" + ReportFalseOrTrue + ")" + //condition!!!
                                    ",SMS_Group_Name(\"" + __ClassName + "\"),SMS_Class_ID(\"" + __ClassGroup + "|" + __ClassName + "|" + __ClassVersion + "\")" +
                                    "]";
            }
            txtCMSmsdef.Text += NewLine + "Class " + __ClassName + ": SMS_Class_Template";
            txtCMSmsdef.Text += NewLine + "{";
            txtCMSmsdef.Text += NewLine + "[SMS_Report(" + ReportFalseOrTrue + ")" + ",key" + "] string KeyName;";

            // Dynamic mode needs no instance block, because the provider is the one that supplies
            // instances. Static mode starts one with [DYNPROPS].
            if (cbSubkeys.Checked)
                zeInstance = "";
            else
                zeInstance = NewLine + NewLine +"[DYNPROPS]";

            // Distinct literals (RegKeyToMOF_32 here, RegKeyToMOF_64 in the second pass) keep the
            // two architecture instances apart.
            if (cb3264.Checked && !cbPure64.Checked)
                zeInstance += NewLine + "Instance of " + __ClassName + NewLine + "{" + NewLine + "KeyName=\"" + "RegKeyToMOF_32" + "\";";
            else
                zeInstance += NewLine + "Instance of " + __ClassName + NewLine + "{" + NewLine + "KeyName=\"" + "RegKeyToMOF" + "\";";

            //Shows selected key's data in the list (top right) & checks for disallowed characters in MOF data
            cbRightPanel.Items.Clear();
            // This value is replaced after the loop; only the two hidden list controls are filled
            // inside it.
            txtSMSDef.Text = "";
            foreach (string valueName in valueNames)
            {
                // The flag accumulates, so one flagged name anywhere leaves the warning on.
                AtLeastOneChange = IllegalCharFoundIn(valueName, AtLeastOneChange);
                //Properties name with MOF don't accept (""()-\/) characters!!!
                //---
                if (String.IsNullOrEmpty(valueName))
                    listedName = "TheDefault";
                else
                    listedName = valueName;
                // Example: value "Install (x86)" gives Prop4Context "Install ^(x86^)" and Prop4MOF
                // "Install", because the space is removed first and everything from "(" on is cut.
                // The unnamed default value is listed as TheDefault.
                string Prop4Context = listedName.Replace("(", "^(").Replace(")", "^)"); //Avoids problems with brackets in MOF file

                string Prop4MOF = listedName.Replace(" ", "").Replace("-", "_"); //Removes spaces and "-" in MOF file
                
                //Properties name with MOF don't accept parenthesis () characters followed by data type!!! (like in "Name (REG_SZ)" coming from GetValueKind)
                if (Prop4MOF.Contains("("))
                    Prop4MOF = Prop4MOF.Substring(0, Prop4MOF.IndexOf("("));
                //---
                mofType = BuildMOFType(rKey, ref ArraySign, valueName);
                // Both lists show name=data (kind); both controls start hidden in the designer
                // layout.
                cbRightPanel.Items.Add(listedName + "=" + rKey.GetValue(valueName) + "   (" + rKey.GetValueKind(valueName) + ")", true);
                txtRightPanel.Text += listedName + "=" + rKey.GetValue(valueName) + "   (" + rKey.GetValueKind(valueName) + ")" + NewLine;

                //Fields in subkeys get their own PropertyContext
                txtCMConfig.Text += NewLine + (cbSubkeys.Checked ? "[PropertyContext(\"" + Prop4Context + "\")] " : "") + mofType + " " + Prop4MOF + ArraySign + ";";
                // Dynamic mode only names the value per property. Static mode gives the full
                // Local|HKEY_LOCAL_MACHINE\\path|value context with RegPropProv, and for
                // TheDefault the value part after "|" is left empty.
                if (cbSubkeys.Checked)
                    zeInstance += NewLine + "[PropertyContext(\"" + Prop4Context + "\")] " + Prop4MOF + ";";
                else
                    zeInstance += NewLine + "[PropertyContext(\"" + "Local|HKEY_LOCAL_MACHINE\\\\" + NodePath.Replace(@"\", @"\\") + "|" + ((listedName == "TheDefault") ? "" : Prop4Context) + "\"),Dynamic,Provider(\"RegPropProv\")] " +
                        Prop4MOF + ";";

                // A value with a matching child node in tvRightPanel reports TRUE/FALSE from its
                // own check mark combined with the root flag. A value without a matching node is
                // always reported TRUE.
                TreeNode[] tnData;
                // checks whether tvRightPanel contains selected key in equal to listedName
                if (tvRightPanel.Nodes.Count > 0 && tvRightPanel.Nodes[0].Nodes.ContainsKey(listedName)) // Check is a particular property is to be checked
                {
                    // Find searches all levels; ContainsKey above guarantees at least one match,
                    // and the first match is used.
                    tnData = tvRightPanel.Nodes.Find(listedName, true);

                    // A checked value still reports FALSE when the root is unchecked, because it
                    // takes ReportFalseOrTrue. TheDefault always follows the root flag.
                    if (tnData[0].Checked || listedName == "TheDefault") // Check if report all is set to true
                    {
                        txtCMSmsdef.Text += NewLine + "[SMS_Report(" + ReportFalseOrTrue + ")" + "] " + mofType + " " + Prop4MOF + ArraySign + ";"; 
                    }
                    else
                    {
                        txtCMSmsdef.Text += NewLine + "[SMS_Report(" + "FALSE" + ")" + "] " + mofType + " " + Prop4MOF + ArraySign + ";"; 
                    }
                }
                else
                    txtCMSmsdef.Text += NewLine + "[SMS_Report(" + "TRUE" + ")] " + mofType + " " + Prop4MOF + ArraySign + ";"; 
            }
            // The instance is closed and appended after the class only in static mode, since
            // dynamic classes have no fixed instance.
            zeInstance += NewLine + "};";
            txtCMConfig.Text += NewLine + "};";
            if (!cbSubkeys.Checked)
                txtCMConfig.Text += zeInstance;

            txtCMSmsdef.Text += NewLine + "};";

            //sms_def
            txtSMSDef.Text = txtCMConfig.Text + NewLine + NewLine + txtCMSmsdef.Text;

            // In the single-variant case the signature is added now. In the two-variant case it is
            // added once after the second block, so txtSMSDef, built just above, holds only the
            // signature from the config text.
            if (!cb3264.Checked || cbPure64.Checked) //in case !cb3264.Checked, signature is not set for some reason
                txtCMSmsdef.Text = signature + NewLine + txtCMSmsdef.Text;

            // Second pass for the 64-bit variant: the same value loop produces classes named with
            // a _64 suffix, while SMS_Group_Name stays the plain class name.
            if (cb3264.Checked && !cbPure64.Checked)
            {
                txtCMConfig.Text += NewLine + NewLine + "#pragma namespace (\"\\\\\\\\.\\\\root\\\\cimv2\")";
                txtCMConfig.Text += NewLine + "#pragma deleteclass(\"" + __ClassName + "_64" + "\", NOFAIL)";
                if (cbSubkeys.Checked)
                    txtCMConfig.Text += NewLine + "[dynamic, provider(\"RegProv\"), ClassContext(\"" + "Local|HKEY_LOCAL_MACHINE\\\\" + NodePath.Replace(@"\", @"\\") + "\")]";
                else
                    txtCMConfig.Text += NewLine + "[DYNPROPS]";
                txtCMConfig.Text += NewLine + "Class " + __ClassName + "_64";
                txtCMConfig.Text += NewLine + "{";
                txtCMConfig.Text += NewLine + "[key] string KeyName;";

                txtCMSmsdef.Text += NewLine + NewLine + "#pragma namespace (\"\\\\\\\\.\\\\root\\\\cimv2\\\\SMS\")";
                txtCMSmsdef.Text += NewLine + "#pragma deleteclass(\"" + __ClassName + "_64" + "\", NOFAIL)";      
                txtCMSmsdef.Text += NewLine + "[SMS_Report(" + ReportFalseOrTrue + ")" +
                                    ",SMS_Group_Name(\"" + __ClassName + "\"),SMS_Class_ID(\"" + __ClassGroup + "|" + __ClassName + "|" + __ClassVersion + "\")," + NewLine +
                                    "SMS_Context_1(\"__ProviderArchitecture=64|uint32\")," + NewLine +
                                    "SMS_Context_2(\"__RequiredArchitecture=true|boolean\")" +
                                    "]";
                txtCMSmsdef.Text += NewLine + "Class " + __ClassName + "_64" + " : SMS_Class_Template";
                txtCMSmsdef.Text += NewLine + "{";
                txtCMSmsdef.Text += NewLine + "[SMS_Report(" + ReportFalseOrTrue + ")" + ",key" + "] string KeyName;";

                if (cbSubkeys.Checked)
                    zeInstance = "";
                else
                    zeInstance = NewLine + NewLine + "[DYNPROPS]";

                zeInstance += NewLine + "Instance of " + __ClassName + "_64" + NewLine + "{" + NewLine + "KeyName=\"" + "RegKeyToMOF_64" + "\";";

                // Cleared here and rebuilt after the loop, so it holds both variants.
                txtSMSDef.Text = "";
                foreach (string valueName in valueNames)
                {
                    //Properties name with MOF don't accept (""()-\/) characters!!!
                    //---
                    if (String.IsNullOrEmpty(valueName))
                        listedName = "TheDefault";
                    else
                        listedName = valueName;
                    // Runs on the same names as the first loop, so it cannot turn a false flag
                    // true here.
                    AtLeastOneChange = IllegalCharFoundIn(valueName, AtLeastOneChange);
                    string Prop4Context = listedName.Replace("(", "^(").Replace(")", "^)"); //Avoids problems with brackets in MOF file

                    string Prop4MOF = listedName.Replace(" ", "").Replace("-", "_"); //Removes spaces and "-" in MOF file
                    //Properties name with MOF don't accept parenthesis () characters followed by data type!!! (like in "Name (REG_SZ)" coming from GetValueKind)
                    if (Prop4MOF.Contains("("))
                        Prop4MOF = Prop4MOF.Substring(0, Prop4MOF.IndexOf("("));
                    //---
                    mofType = BuildMOFType(rKey, ref ArraySign, valueName);
                    //Fields in subkeys get their own PropertyContext
                    txtCMConfig.Text += NewLine + (cbSubkeys.Checked ? "[PropertyContext(\"" + Prop4Context + "\")] " : "") + mofType + " " + Prop4MOF + ArraySign + ";";
                    if (cbSubkeys.Checked)
                        zeInstance += NewLine + "[PropertyContext(\"" + Prop4Context + "\")] " + Prop4MOF + ";";
                    else
                        zeInstance += NewLine + "[PropertyContext(\"" + "Local|HKEY_LOCAL_MACHINE\\\\" + NodePath.Replace(@"\", @"\\") + "|" + ((listedName == "TheDefault") ? "" : Prop4Context) + "\"),Dynamic,Provider(\"RegPropProv\")] " +
                                      Prop4MOF + ";";

                    TreeNode[] tnData;
                    if (tvRightPanel.Nodes.Count > 0 && tvRightPanel.Nodes[0].Nodes.ContainsKey(listedName)) // Check is a particular property is to be checked
                    {
                        tnData = tvRightPanel.Nodes.Find(listedName, true);

                        if (tnData[0].Checked || listedName == "TheDefault") // Check if report all is set to true
                        {
                            txtCMSmsdef.Text += NewLine + "[SMS_Report(" + ReportFalseOrTrue + ")" + "] " + mofType + " " + Prop4MOF + ArraySign + ";";
                        }
                        else
                        {
                            txtCMSmsdef.Text += NewLine + "[SMS_Report(" + "FALSE" + ")" + "] " + mofType + " " + Prop4MOF + ArraySign + ";";
                        }
                    }
                    else
                        txtCMSmsdef.Text += NewLine + "[SMS_Report(" + "TRUE" + ")] " + mofType + " " + Prop4MOF + ArraySign + ";";
                }
                zeInstance += NewLine + "};";
                txtCMConfig.Text += NewLine + "};";
                if (!cbSubkeys.Checked)
                    txtCMConfig.Text += zeInstance;

                txtCMSmsdef.Text += NewLine + "};";

                //sms_def
                txtSMSDef.Text = txtCMConfig.Text + NewLine + NewLine + txtCMSmsdef.Text;
                // Prefixing only now puts the signature once, above both reporting blocks.
                txtCMSmsdef.Text = signature + NewLine + txtCMSmsdef.Text;
            }

            //CM12 config.mof
            txtCM12Config.Text = txtCMConfig.Text;

            //CM12 Import
            txtCM12Import.Text = txtCMSmsdef.Text
                .Replace("[SMS_Report(TRUE),SMS_Group_Name(\"" + __ClassName + "\"),SMS_Class_ID(\"" + __ClassGroup + "|" + __ClassName + "|" + __ClassVersion + "\")," + NewLine +
                         "SMS_Context_1(\"__ProviderArchitecture=64|uint32\"),",
                         "[SMS_Report(TRUE),SMS_Group_Name(\"" + __ClassName + "64" + "\"),SMS_Class_ID(\"" + __ClassGroup + "|" + __ClassName + "64" + "|" + __ClassVersion + "\")," + NewLine +
                         "SMS_Context_1(\"__ProviderArchitecture=64|uint32\"),")
                .Replace("[SMS_Report(FALSE),SMS_Group_Name(\"" + __ClassName + "\"),SMS_Class_ID(\"" + __ClassGroup + "|" + __ClassName + "|" + __ClassVersion + "\")," + NewLine +
                         "SMS_Context_1(\"__ProviderArchitecture=64|uint32\"),",
                         "[SMS_Report(FALSE),SMS_Group_Name(\"" + __ClassName + "64" + "\"),SMS_Class_ID(\"" + __ClassGroup + "|" + __ClassName + "64" + "|" + __ClassVersion + "\")," + NewLine +
                         "SMS_Context_1(\"__ProviderArchitecture=64|uint32\"),");
            // The statement above renames the 64-bit header's group and class ID to the class name
            // plus "64", matching either report flag. This one then shortens the 32-bit or single
            // class ID to the class name alone; e.g. with Custom, myClass and 1.0,
            // "Custom|myClass|1.0" becomes "myClass".
            txtCM12Import.Text = txtCM12Import.Text
                .Replace("SMS_Class_ID(\"" + __ClassGroup + "|" + __ClassName + "|" + __ClassVersion + "\")", "SMS_Class_ID(\"" + __ClassName + "\")");
            // Same shortening for the renamed 64-bit header: "Custom|myClass64|1.0" becomes
            // "myClass64".
            txtCM12Import.Text = txtCM12Import.Text
                .Replace("SMS_Class_ID(\"" + __ClassGroup + "|" + __ClassName + "64" + "|" + __ClassVersion + "\")", "SMS_Class_ID(\"" + __ClassName + "64" + "\")");

        }

        /// <summary>
        /// Once the flag is true it stays true. The label turns red with the warning text when one
        /// of the four characters is found, and keeps it for the later calls.
        /// </summary>
        private bool IllegalCharFoundIn(string allargs, bool AtLeastOneChange)
        {
            // Only these four are checked; characters such as "." in a version like "1.0" pass
            // unflagged.
            string[] charliste = new string[4] { " ", "(", ")", "-" };
            foreach (string zechar in charliste)
                if (allargs.Contains(zechar))
                {
                    AtLeastOneChange = true;
                    lblNoSpace.ForeColor = System.Drawing.Color.Red;
                    lblNoSpace.Text = "Special char found: At least one class, property or value name has been changed in text...";
                }
            return AtLeastOneChange;
        }

        /// <summary>
        /// Maps the value's RegistryValueKind, by its enum name, to a MOF type. Through ref it also
        /// sets ArraySign, which is reset on every call so a previous value's "[]" does not carry
        /// over.
        /// </summary>
        private static string BuildMOFType(RegistryKey rKey, ref string ArraySign, string valueName)
        {
            ArraySign = string.Empty;
            string mofType;
            // builds up the MOF types
            switch (rKey.GetValueKind(valueName).ToString())
            {
                // DWORD
                case "DWord":
                    mofType = "Uint32";
                    break;

                // QWORD
                case "QWord":
                    mofType = "Uint64";
                    break;

                // Reg Binary
                case "Binary":
                    // GetValue returns a byte[] for binary data, whose ToString is
                    // "System.Byte[]", so binary values come out as Boolean arrays.
                    mofType = "Boolean";
                    if (rKey.GetValue(valueName).ToString().Contains("[]")) ArraySign = "[]";
                    break;

                // Reg Date
                case "Date":
                    mofType = "DateTime";
                    break;

                // multi_sz
                case "MultiString":
                    mofType = "String";
                    ArraySign = "[]";
                    break;

                // Covers String and ExpandString and every other kind not matched above.
                default:
                    mofType = "String";
                    break;
            }

            return mofType;
        }

        /// <summary>
        /// Dynamic mode: the fields come from the first subkey if there is one, otherwise from the
        /// key itself. The selected key's path is still passed as NodePath, because its subkeys are
        /// the instances that ClassContext enumerates.
        /// </summary>
        private void ShowDetailsForSubKey()
        {
            RegistryKey rKey = Registry.LocalMachine;
            lblNoSpace.Text = "";
            try
            {
                string ClassName = txtClassName.Text;
                string ClassGroup = txtClassGroup.Text;
                string ClassVersion = txtClassVersion.Text;
                string zeInstance;

                if (treeView1.SelectedNode == null)
                {
                    label1.Text = "No key selected...";
                    return;
                }

                LookForChildren();

                TreeNode node = treeView1.SelectedNode;
                SelNode = node;

                // get to the first key of the subkeys...
                if (SelNode.Nodes.Count > 0)
                    SelNode = SelNode.FirstNode; // fetch the first node of the subkeys...

                // SelNode now points at the first child, so this opens the subkey whose value
                // names become the fields.
                rKey = rKey.OpenSubKey(SelNode.FullPath);

                // fetch the values
                string[] values = rKey.GetValueNames();

                txtRightPanel.Text = "";
                zeInstance = "";

                if (txtClassName.Text.Length == 0 || txtClassGroup.Text.Length == 0 || txtClassVersion.Text.Length == 0)
                {
                    NoClassInfoShouldStayEmpty();
                }
                else
                    CreateMOFs(rKey, ref zeInstance, ClassName, ClassGroup, ClassVersion, values, node.FullPath);
                // Closed only after CreateMOFs, which reads value data and kinds from the open
                // key.
                rKey.Close();

                // The label shows the key whose values were read, not the selected parent.
                label1.Text = SelNode.FullPath;
            }
            catch (Exception ex)
            {
                // Unlike ShowDetails there is no separate SecurityException message; every error
                // shows path and message.
                label1.Text = SelNode.FullPath + ":" + ex.Message;
            }
        }

        /// <summary>
        /// Overwrites all five outputs so Save cannot write a MOF built from earlier field values.
        /// </summary>
        private void NoClassInfoShouldStayEmpty()
        {
            txtCM12Config.Text = "ClassName, ClassGroup and ClassVersion must not be empty";
            txtCM12Import.Text = "ClassName, ClassGroup and ClassVersion must not be empty";
            txtCMConfig.Text = "ClassName, ClassGroup and ClassVersion must not be empty";
            txtCMSmsdef.Text = "ClassName, ClassGroup and ClassVersion must not be empty";
            txtSMSDef.Text = "ClassName, ClassGroup and ClassVersion must not be empty";
        }

        // control handlers
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Runs first so that FirstNode exists for dynamic mode and SelNode is current.
            LookForChildren();
            // Defaults the class name to the key name. If the text changes, TextChanged triggers a
            // generation before the right tree is rebuilt.
            txtClassName.Text = treeView1.SelectedNode.Text;
            TreeNode node = treeView1.SelectedNode;
            RegistryKey rKey = Registry.LocalMachine;
            SelNode = node;
            try
            {
                // In dynamic mode the fields come from the first subkey, so its values are listed.
                rKey = rKey.OpenSubKey((cbSubkeys.Checked && node.Nodes.Count > 0 ? node.FirstNode : node).FullPath);

                // fetch the values
                string[] values = rKey.GetValueNames();
                // Only the names are needed to build the check tree.
                rKey.Close();
                // The old nodes are cleared so CreateMOFs cannot match values of a previously
                // selected key.
                tvRightPanel.Nodes.Clear();

                // Each value name is used as the node key so CreateMOFs can find it with
                // ContainsKey and Find. The unnamed default value is keyed as TheDefault.
                TreeNode myNode = tvRightPanel.Nodes.Add(node.FullPath);
                foreach (string valueName in values)
                    myNode.Nodes.Add(String.IsNullOrEmpty(valueName) ? "TheDefault" : valueName, valueName);
                // Shows every value at once so each can be unchecked individually.
                myNode.ExpandAll();
                // Generates once with the root still unchecked, which sets the class report flag
                // to FALSE.
                ShowSingleOrSubkeyDetails();                
                // Checking the root fires AfterCheck, which checks each child, and each child
                // check regenerates. A key with n values therefore regenerates n more times, and
                // the last run has the root flag TRUE. A key with no values regenerates once,
                // through the root itself.
                if (tvRightPanel.Nodes.Count > 0)
                    tvRightPanel.Nodes[0].Checked = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each keystroke in a class field regenerates all outputs.
        /// </summary>
        private void txtClassName_TextChanged(object sender, EventArgs e)
        {
            ShowSingleOrSubkeyDetails();
        }

        private void txtClassGroup_TextChanged(object sender, EventArgs e)
        {
            ShowSingleOrSubkeyDetails();
        }

        private void txtClassVersion_TextChanged(object sender, EventArgs e)
        {
            ShowSingleOrSubkeyDetails();
        }

        /// <summary>
        /// The subkey checkbox alone picks the mode; both paths end in CreateMOFs or the
        /// placeholder text.
        /// </summary>
        private void ShowSingleOrSubkeyDetails()
        {
            if (cbSubkeys.Checked)
                ShowDetailsForSubKey();
            else
                ShowDetails();
        }

        /// <summary>
        /// Regenerates, then re-runs the selection handler so the right tree lists the values for
        /// the new mode. That handler overwrites the class name with the node text, so the user's
        /// name is saved and put back; restoring it fires one more generation when it differs.
        /// </summary>
        private void cbSubkeys_CheckedChanged(object sender, EventArgs e)
        {
            LookForChildren();
            ShowSingleOrSubkeyDetails();
            // The right panel lists the values that the fields come from, so the selected key is
            // loaded again for the new mode. The class name that the user gave is kept.
            if (treeView1.SelectedNode != null)
            {
                string className = txtClassName.Text;
                treeView1_AfterSelect(treeView1, new TreeViewEventArgs(treeView1.SelectedNode));
                txtClassName.Text = className;
            }
        }

        private void cb3264_CheckedChanged(object sender, EventArgs e)
        {
            // The 64-bit only option is meaningful only with 64-bit enabled. Clearing it fires its
            // own handler, and one extra generation, when it was checked.
            cbPure64.Visible = cb3264.Checked;
            cbPure64.Checked = false;
            ShowSingleOrSubkeyDetails();
        }

        /// <summary>
        /// A node with children passes its state to each child, and those child events do the
        /// regeneration. A leaf change regenerates directly.
        /// </summary>
        private void tvRightPanel_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count > 0)
            {
                foreach (TreeNode item in e.Node.Nodes)
                    item.Checked = e.Node.Checked;
            }
            else
                ShowSingleOrSubkeyDetails();
        }

        /// <summary>
        /// Writes the five texts under fixed names into the chosen folder, replacing files with
        /// those names. Manual edits in the boxes are saved too, but any regeneration overwrites
        /// them.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                File.WriteAllText(Path.Combine(folderBrowserDialog1.SelectedPath, "CM12Config.mof"), txtCM12Config.Text);
                File.WriteAllText(Path.Combine(folderBrowserDialog1.SelectedPath, "CM12Import.mof"), txtCM12Import.Text);
                File.WriteAllText(Path.Combine(folderBrowserDialog1.SelectedPath, "CM07Config.mof"), txtCMConfig.Text);
                File.WriteAllText(Path.Combine(folderBrowserDialog1.SelectedPath, "CM07smsdef.mof"), txtCMSmsdef.Text);
                File.WriteAllText(Path.Combine(folderBrowserDialog1.SelectedPath, "SMSDEF.mof"), txtSMSDef.Text);
            }
        }

        /// <summary>
        /// Switches between two architecture variants and 64-bit only output.
        /// </summary>
        private void cbPure64_CheckedChanged(object sender, EventArgs e)
        {
            ShowSingleOrSubkeyDetails();
        }


    }
}
