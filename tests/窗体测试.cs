/*
 * xUnit tests that drive a live Form1. They fill grid cells and text boxes and click buttons and
 * context-menu items. They then check the grids, the status text box, the clipboard and the files
 * written under the application's startup folder. Generation tests reload the produced XML with
 * LINQ to XML and compare PDO indexes and entry names, data-type sizes and subitems, object
 * default data and Eeprom comments against the rows they entered. Parallel runs are disabled, so
 * tests never compete for the clipboard or for output files of the same name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 网关.Tests
{
    // Each test builds Form1 as Program does and shows it, so its Load handler and buttons work.
    public class 窗体测试 : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own form, which
        /// Dispose closes again.
        /// </summary>
        readonly Form1 窗体 = new Form1();

        public 窗体测试()
        {
            窗体.Show();
            // Pumps pending window messages so the shown form has laid out before checks such as
            // Rows[0].Displayed.
            Application.DoEvents();
        }

        public void Dispose()
        {
            窗体.Close();
        }

        T 控件<T>(string 名称) where T : Control
        {
            // Searches the whole control tree by Name; Single throws unless exactly one control
            // has that name.
            return (T)窗体.Controls.Find(名称, true).Single();
        }

        DataGridView 命令表 { get { return 控件<DataGridView>("EtherCAT网关_COM口命令表"); } }

        string 提示 { get { return 控件<TextBox>("textBox_信息提示3").Text; } }

        void 菜单(string 文字)
        {
            // Clicks the command grid's context-menu item with this exact text; a missing or
            // repeated text throws.
            命令表.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == 文字).PerformClick();
        }

        static string[] 命令(int 序号, string 功能码, string 起始地址, string 数量, string 名称)
        {
            // Ten values in the command grid's column order: 序号, 使能, 端口, 站号, 功能码, 起始地址, 数量, 名称,
            // 实时写 and 轮询.
            return new[] { 序号.ToString(), "Enable", "COM1", "1", 功能码, 起始地址, 数量, 名称, "Enable", "Enable" };
        }

        // Fills the command rows; the grid keeps its trailing new-row line after them.
        void 填命令表(params string[][] 行)
        {
            // The extra row becomes the grid's new-row line, and the generator's row loops stop
            // before it.
            命令表.RowCount = 行.Length + 1;
            for (int n = 0; n < 行.Length; n++)
            {
                for (int m = 0; m < 10; m++)
                {
                    命令表.Rows[n].Cells[m].Value = 行[n][m];
                }
            }
        }

        string[] 行值(int n)
        {
            // Convert.ToString turns null cells into empty strings, so a cleared row compares as
            // ten "".
            return 命令表.Rows[n].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        /// <summary>
        /// Output file names end in today's date as yyyyMMdd.
        /// </summary>
        static string 日期 { get { return DateTime.Now.ToString("yyyyMMdd"); } }

        XDocument 生成(string 名称)
        {
            控件<TextBox>("textBox_XML名称").Text = 名称;
            控件<Button>("Button_生成").PerformClick();
            // Clicking 生成 writes the XML under XML文件 in the startup folder, and this helper loads
            // that file back.
            return XDocument.Load(Path.Combine(Application.StartupPath, "XML文件", 名称 + 日期 + ".xml"));
        }

        static XElement 数据类型(XDocument 文件, string 名称)
        {
            // Returns null when no DataType has the name, which the absence checks rely on; two
            // types with the same name make it throw.
            return 文件.Descendants("DataType").SingleOrDefault(d => (string)d.Element("Name") == 名称);
        }

        static XElement[] Pdo(XDocument 文件, string 种类)
        {
            // Returns only the direct RxPdo or TxPdo children of the single Device, in document
            // order.
            return 文件.Descendants("Device").Single().Elements(种类).ToArray();
        }

        static string[] 条目名称(XElement pdo)
        {
            return pdo.Elements("Entry").Select(e => (string)e.Element("Name")).ToArray();
        }

        [Fact]
        public void 启动_标签自绘_各表初始化_当前单元格()
        {
            // The parameter grid's current row is 6, its blank last row after COM1 to COM6.
            Assert.Equal(6, 控件<DataGridView>("EtherCAT网关_COM口参数表").CurrentCell.RowIndex);
            Assert.Equal(1, 命令表.CurrentCell.RowIndex);
            Assert.True(命令表.Rows[0].Displayed);
            TabControl 标签 = 控件<TabControl>("标签");
            Assert.Equal(TabDrawMode.OwnerDrawFixed, 标签.DrawMode);
            // OnDrawItem is protected, so reflection invokes it to paint each tab header onto a
            // bitmap. With tab 1 selected, pixel (1, 1) must be LightGreen for tab 1 and White for
            // tab 0.
            MethodInfo 绘制 = typeof(TabControl).GetMethod("OnDrawItem", BindingFlags.Instance | BindingFlags.NonPublic);
            标签.SelectedIndex = 1;
            for (int i = 0; i < 2; i++)
            {
                using (Bitmap 图 = new Bitmap(60, 20))
                using (Graphics g = Graphics.FromImage(图))
                {
                    绘制.Invoke(标签, new object[] { new DrawItemEventArgs(g, 标签.Font, new Rectangle(0, 0, 60, 20), i, DrawItemState.None) });
                    Assert.Equal((i == 1 ? Color.LightGreen : Color.White).ToArgb(), 图.GetPixel(1, 1).ToArgb());
                }
            }

            foreach (string 名称 in new[] { "EtherCAT网关_COM口命令表", "EtherCAT网关_COM口参数表", "设备列表", "基本配置_设备列表", "IP地址_参数列表", "基本配置_带宽表", "基本配置_过滤表" })
            {
                DataGridView 表 = 控件<DataGridView>(名称);
                Assert.Equal(DataGridViewSelectionMode.FullRowSelect, 表.SelectionMode);
                Assert.False(表.RowHeadersVisible);
                // DoubleBuffered is a protected Control property, so reflection reads it.
                Assert.True((bool)typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(表));
            }
        }

        [Fact]
        public void COM口参数表_六个端口的默认值和空白末行()
        {
            DataGridView 参数表 = 控件<DataGridView>("EtherCAT网关_COM口参数表");
            // Six port rows plus the new-row line.
            Assert.Equal(7, 参数表.RowCount);
            for (int n = 0; n < 6; n++)
            {
                Assert.Equal(new object[] { "COM" + (n + 1), "-----", "9600", "8", "1", "NULL", "RTU Master", "5", "20" },
                    参数表.Rows[n].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            }
            Assert.True(参数表.Rows[6].IsNewRow);
        }

        [Fact]
        public void 右键菜单_批量操作改所有命令行_末行不动()
        {
            填命令表(命令(1, Form1.g_MB指令_03_Read_Hold_Registers, "0", "1", "A"), 命令(2, Form1.g_MB指令_06_Write_Register, "0", "1", "B"));
            // Each tuple holds the menu text, the column it sets (1 使能, 8 实时写, 9 轮询) and the value
            // written to every filled row.
            var 操作 = new[]
            {
                Tuple.Create("禁止所有通道", 1, "Disable"), Tuple.Create("允许所有通道", 1, "Enable"),
                Tuple.Create("所有通道禁止实时写", 8, "Disable"), Tuple.Create("所有通道允许实时写", 8, "Enable"),
                Tuple.Create("所有通道禁止轮询", 9, "Disable"), Tuple.Create("所有通道允许轮询", 9, "Enable"),
            };
            foreach (var 项 in 操作)
            {
                菜单(项.Item1);
                Assert.Equal(项.Item1, 提示);
                Assert.Equal(项.Item3, 命令表.Rows[0].Cells[项.Item2].Value);
                Assert.Equal(项.Item3, 命令表.Rows[1].Cells[项.Item2].Value);
                // The new-row line keeps a null cell.
                Assert.Null(命令表.Rows[2].Cells[项.Item2].Value);
            }

            // Deleting all channels leaves one empty row plus the new-row line.
            菜单("删除所有通道");
            Assert.Equal("删除所有通道", 提示);
            Assert.Equal(2, 命令表.RowCount);
            Assert.Equal(new[] { "", "", "", "", "", "", "", "", "", "" }, 行值(0));
        }

        [Fact]
        public void 右键菜单_复制一行粘贴到另一行()
        {
            填命令表(命令(1, Form1.g_MB指令_16_Write_Registers, "40", "2", "B"), 命令(2, Form1.g_MB指令_03_Read_Hold_Registers, "10", "3", "C"));
            命令表.CurrentCell = 命令表.Rows[0].Cells[0];
            菜单("复制");
            Assert.Equal("复制", 提示);
            // Copy joins the current row's ten cells with commas.
            Assert.Equal("1,Enable,COM1,1,16 Write Registers,40,2,B,Enable,Enable", Clipboard.GetText());

            命令表.CurrentCell = 命令表.Rows[1].Cells[0];
            菜单("粘贴");
            Assert.Equal("粘贴完成", 提示);
            // Paste keeps the target row's 序号 (2) and takes the other nine values.
            Assert.Equal(new[] { "2", "Enable", "COM1", "1", "16 Write Registers", "40", "2", "B", "Enable", "Enable" }, 行值(1));
        }

        [Fact]
        public void 右键菜单_复制空行失败_粘贴格式不对或到末行失败()
        {
            填命令表(命令(1, Form1.g_MB指令_16_Write_Registers, "40", "2", "B"));
            Clipboard.SetText("之前的内容");
            命令表.CurrentCell = 命令表.Rows[1].Cells[0];
            // The current row is the new-row line, so copy fails and the clipboard keeps its
            // earlier text.
            菜单("复制");
            Assert.Equal("未选中行，复制失败", 提示);
            Assert.Equal("之前的内容", Clipboard.GetText());

            // Three fields are not a full command row, so paste fails and row 0 keeps its name B.
            Clipboard.SetText("1,2,3");
            命令表.CurrentCell = 命令表.Rows[0].Cells[0];
            菜单("粘贴");
            Assert.Equal("粘贴失败", 提示);
            Assert.Equal("B", 命令表.Rows[0].Cells[7].Value);

            // A valid ten-field row pasted onto the new-row line is refused, and the line stays
            // empty.
            Clipboard.SetText(string.Join(",", 命令(5, Form1.g_MB指令_05_Write_Coil, "1", "1", "X")));
            命令表.CurrentCell = 命令表.Rows[1].Cells[0];
            菜单("粘贴");
            Assert.Equal("未选中有效指令行，粘贴失败", 提示);
            Assert.Null(命令表.Rows[1].Cells[7].Value);
        }

        [Fact]
        public void 主机IP地址表_列出本机的IPv4地址()
        {
            // The expected list is every non-loopback IPv4 unicast address on any interface, so
            // the test machine needs at least one.
            var 本机地址 = NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(网卡 => 网卡.GetIPProperties().UnicastAddresses).Select(a => a.Address)
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a)).Select(a => a.ToString()).ToArray();
            Assert.NotEmpty(本机地址);
            ComboBox 地址表 = 控件<ComboBox>("comboBox_主机IP地址表");
            Assert.Equal(本机地址.Length, 地址表.Items.Count);
            for (int i = 0; i < 地址表.Items.Count; i++)
            {
                // Items look like "[n]:text <address>". The bracketed address must be local and
                // equal 保存主机IP地址表 at the same index.
                Match 项 = Regex.Match(地址表.Items[i].ToString(), @"^\[\d+\]:.+ <(.+)>$");
                Assert.True(项.Success, 地址表.Items[i].ToString());
                Assert.Contains(项.Groups[1].Value, 本机地址);
                Assert.Equal(项.Groups[1].Value, 窗体.保存主机IP地址表[i]);
            }
        }

        [Fact]
        public void 其他各表_行数_标签_可编辑单元格()
        {
            Assert.Equal(64, 控件<DataGridView>("设备列表").RowCount);
            Assert.Equal(13, 控件<DataGridView>("基本配置_设备列表").RowCount);

            DataGridView IP表 = 控件<DataGridView>("IP地址_参数列表");
            Assert.Equal(21, IP表.RowCount);
            Assert.Equal(new[] { "设备序号", "设备DHCP模式", "设备型号", "设备IP地址", "设备MAC地址", "设备子网掩码", "设备网关" },
                Enumerable.Range(0, 7).Select(n => IP表.Rows[n].Cells[0].Value).ToArray());
            Assert.Equal("0-禁止; 1-启用", IP表.Rows[1].Cells[2].Value);
            // Only the four value cells that IP地址_参数列表_Init opens take an edit.
            foreach (var 格 in new[] { Tuple.Create(1, 1, true), Tuple.Create(3, 1, true), Tuple.Create(5, 1, true), Tuple.Create(6, 1, true), Tuple.Create(0, 1, false), Tuple.Create(3, 0, false) })
            {
                // Each tuple is row, column and whether BeginEdit should succeed: the value cells
                // of rows 1, 3, 5 and 6 open, while row 0's value and row 3's name stay closed.
                IP表.CurrentCell = IP表.Rows[格.Item1].Cells[格.Item2];
                Assert.Equal(格.Item3, IP表.BeginEdit(false));
                // Cancelling and then ending the edit leaves the grid out of edit mode before the
                // next cell is tried.
                IP表.CancelEdit();
                IP表.EndEdit();
            }

            DataGridView 带宽表 = 控件<DataGridView>("基本配置_带宽表");
            for (int n = 0; n < 3; n++)
            {
                // Three bandwidth rows, X1P1 to X1P3, with 0 input and 0 output; row 3 stays
                // empty.
                Assert.Equal(new object[] { "X1P" + (n + 1), "0", "0" }, 带宽表.Rows[n].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            }
            Assert.Null(带宽表.Rows[3].Cells[0].Value);
            Assert.Equal(DataGridViewSelectionMode.FullRowSelect, 控件<DataGridView>("基本配置_过滤表").SelectionMode);
        }

        [Fact]
        public void 导出CSV_每个命令行一行_空格子为空字段()
        {
            填命令表(命令(1, Form1.g_MB指令_05_Write_Coil, "100", "1", "A"), 命令(2, Form1.g_MB指令_16_Write_Registers, "40", "2", "B"));
            // Clearing row 1's 站号 checks that a null cell is written as an empty field between
            // commas.
            命令表.Rows[1].Cells[3].Value = null;
            控件<TextBox>("textBox_XML名称").Text = "导出";
            控件<Button>("Button_导出CSV").PerformClick();

            string 路径 = Path.Combine(Application.StartupPath, "CSV文件", "导出" + 日期 + ".csv");
            // The message uses backslash separators, so this expectation assumes Windows paths.
            Assert.Equal("csv文件信息：" + Application.StartupPath + @"\CSV文件\导出" + 日期 + ".csv", 提示);
            Assert.Equal(new[] { "1,Enable,COM1,1,05 Write Coil,100,1,A,Enable,Enable", "2,Enable,COM1,,16 Write Registers,40,2,B,Enable,Enable" },
                File.ReadAllLines(路径));
        }

        [Fact]
        public void 生成_CSV和ESI文件_PDO数据类型对象和Eeprom注释()
        {
            // The rows are a single coil write, a two-register write and a three-register read
            // whose 站号 is cleared below.
            填命令表(命令(1, Form1.g_MB指令_05_Write_Coil, "100", "1", "A"),
                     命令(2, Form1.g_MB指令_16_Write_Registers, "40", "2", "B"),
                     命令(3, Form1.g_MB指令_03_Read_Hold_Registers, "10", "3", "C"));
            控件<TextBox>("textBox_EtherCAT站号").Text = "1";
            控件<TextBox>("textBox_RTU超时时间").Text = "100";
            控件<ComboBox>("comboBox_输出保持").SelectedItem = "Enable";
            控件<ComboBox>("comboBox_数据流保持").SelectedItem = "Disable";
            命令表.Rows[2].Cells[3].Value = null;
            // COM6's description is cleared to check for an empty field in its Eeprom comment.
            控件<DataGridView>("EtherCAT网关_COM口参数表").Rows[5].Cells[1].Value = null;
            XDocument 文件 = 生成("生成");

            Assert.Equal("xml文件信息：" + Application.StartupPath + @"\XML文件\生成" + 日期 + ".xml", 提示);
            // Generating also writes the CSV, with one line per command row.
            Assert.Equal(3, File.ReadAllLines(Path.Combine(Application.StartupPath, "CSV文件", "生成" + 日期 + ".csv")).Length);

            Assert.Equal("EtherCATInfo.xsd", (string)文件.Root.Attribute(XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance") + "noNamespaceSchemaLocation"));
            XElement[] Rx = Pdo(文件, "RxPdo"), Tx = Pdo(文件, "TxPdo");
            // Write rows 0 and 1 give #x1610 and #x1611, and the CH_Null RxPdo follows as #x1612
            // with entry #x7022. Names are CH, the 序号, a dash and the command name.
            Assert.Equal(new[] { "#x1610", "#x1611", "#x1612" }, Rx.Select(p => (string)p.Element("Index")));
            Assert.Equal(new[] { "CH1-A", "CH2-B", "CH_Null" }, Rx.Select(p => (string)p.Element("Name")));
            // A single coil write fills one 16-entry word: R100, then Padd0 to Padd14.
            Assert.Equal(16, 条目名称(Rx[0]).Length);
            Assert.Equal("RTU-A-Q/R100", 条目名称(Rx[0])[0]);
            Assert.Equal("RTU-A-Q/Padd14", 条目名称(Rx[0])[15]);
            Assert.Equal(new[] { "RTU-B-QW/R40", "RTU-B-QW/R41" }, 条目名称(Rx[1]));
            Assert.Equal("#x7022", (string)Rx[2].Element("Entry").Element("Index"));
            // The read sits at row 2, so its TxPdo is #x1A12, followed by #x1A13.
            Assert.Equal(new[] { "#x1A12", "#x1A13" }, Tx.Select(p => (string)p.Element("Index")));
            Assert.Equal(new[] { "RTU-C-IW/R10", "RTU-C-IW/R11", "RTU-C-IW/R12" }, 条目名称(Tx[0]));

            // Per-command types follow the PDO entries; the fixed ones are always there.
            Assert.Equal("528", (string)数据类型(文件, "DT1610").Element("BitSize"));
            // DT1610 is 16 + 16 × 32 = 528 bits, and DT1611 holds the two UDINT mapping entries of
            // the two-register write.
            Assert.Equal(new[] { "SubIndex number", "SubIndex 001", "SubIndex 002" }, 数据类型(文件, "DT1611").Elements("SubItem").Select(s => (string)s.Element("Name")));
            // Three read entries plus subitem 0.
            Assert.Equal(4, 数据类型(文件, "DT1A12").Elements("SubItem").Count());
            XElement DT7020 = 数据类型(文件, "DT7020");
            Assert.Equal("32", (string)DT7020.Element("BitSize"));
            Assert.Equal(new[] { "RTU-A-Q/R100", "BOOL", "1", "16" }, DT7020.Elements("SubItem").ElementAt(1).Elements().Skip(1).Take(4).Select(e => e.Value));
            Assert.Equal(new[] { "ro", "o", "T" }, DT7020.Elements("SubItem").ElementAt(1).Element("Flags").Elements().Select(e => e.Value));
            Assert.Equal(new[] { "RTU-C-IW/R10", "RTU-C-IW/R11", "RTU-C-IW/R12" }, 数据类型(文件, "DT6022").Elements("SubItem").Skip(1).Select(s => (string)s.Element("Name")));
            // Row 2 is a read, so no write mapping type exists for its slot.
            Assert.Null(数据类型(文件, "DT1612"));
            // DT1C33 copies DT1C32's layout, so this size is DT1C32's as well.
            Assert.Equal("488", (string)数据类型(文件, "DT1C33").Element("BitSize"));
            // Two UINTs from bit 16 give 16 + 16 + 16 = 48.
            Assert.Equal("48", (string)数据类型(文件, "DTF000").Element("BitSize"));
            // Reads and writes: two UDINT elements, the same size in the record and its array type.
            Assert.Equal(new[] { "80", "64", "64" }, new[] { 数据类型(文件, "DTF010").Element("BitSize"), 数据类型(文件, "DTF010").Elements("SubItem").Last().Element("BitSize"), 数据类型(文件, "DTF010ARR").Element("BitSize") }.Select(e => e.Value));
            Assert.Equal("RTU_Null", (string)数据类型(文件, "DT6000").Elements("SubItem").Last().Element("Name"));
            Assert.Equal("80", (string)数据类型(文件, "STRING(10)").Element("BitSize"));
            Assert.Equal("88", (string)数据类型(文件, "STRING(11)").Element("BitSize"));
            XElement 设备名 = 文件.Descendants("Object").Single(o => (string)o.Element("Index") == "#x1008");
            // STRING(11) is 11 × 8 = 88 bits, the length of g_Device_Name.
            Assert.Equal(new[] { "STRING(11)", "88" }, new[] { (string)设备名.Element("Type"), (string)设备名.Element("BitSize") });

            XElement 标识 = 文件.Descendants("Object").Single(o => (string)o.Element("Index") == "#x1018");
            // The default data holds the vendor id, product code and revision constants with byte
            // order reversed, e.g. #x65027B71 as 717B0265.
            Assert.Equal(new[] { "04", "10000000", "717B0265", "11010200", "78563412" }, 标识.Descendants("DefaultData").Select(d => d.Value));

            string[] 注释 = 文件.Descendants("Eeprom").Single().Nodes().OfType<XComment>().Select(c => c.Value).ToArray();
            // The marker, one settings line, six COM lines and three command lines make eleven
            // comments, and each data line ends with a comma.
            Assert.Equal(11, 注释.Length);
            Assert.Equal(Form1.ModbusComment解析标记, 注释[0]);
            Assert.Equal("EC站号:1,RTU超时:100,输出保持:Enable,关闭实时数据流:Disable,", 注释[1]);
            // The expected "- - - - -" avoids the "--" that XML does not allow inside a comment. A
            // null cell becomes an empty field, as in COM6 and command 3's 站号.
            Assert.Equal("COM1,- - - - -,9600,8,1,NULL,RTU Master,5,20,", 注释[2]);
            Assert.Equal("COM6,,9600,8,1,NULL,RTU Master,5,20,", 注释[7]);
            Assert.Equal("3,Enable,COM1,,03 Read Hold Registers,10,3,C,Enable,Enable,", 注释[10]);
        }

        [Fact]
        public void 生成_条目数按功能码取整_映射与对象类型同数()
        {
            填命令表(命令(1, Form1.g_MB指令_15_Write_Coils, "0", "10", "W15"),
                     命令(2, Form1.g_MB指令_15_Write_Coils, "40000", "17", "W17"),
                     命令(3, Form1.g_MB指令_06_Write_Register, "7", "9", "W06"),
                     命令(4, Form1.g_MB指令_01_Read_Coils, "0", "5", "R01"),
                     命令(5, Form1.g_MB指令_02_Read_Status, "0", "16", "R02"),
                     命令(6, Form1.g_MB指令_04_Read_Input_Registers, "32768", "2", "R04"));
            XDocument 文件 = 生成("取整");
            XElement[] Rx = Pdo(文件, "RxPdo"), Tx = Pdo(文件, "TxPdo");
            // On the Rx side, 10 and 17 coils round to 16 and 32, the single register write gives
            // 1, and CH_Null follows. On the Tx side, 5 coils and 16 status bits give 16 each, two
            // input registers give 2, and CH_Null follows.
            Assert.Equal(new[] { 16, 32, 1, 1 }, Rx.Select(p => p.Elements("Entry").Count()));
            Assert.Equal(new[] { 16, 16, 2, 1 }, Tx.Select(p => p.Elements("Entry").Count()));
            // Padding names count from the end of the real entries: 15 - 10 = 5 and 15 - 5 = 10.
            Assert.Equal("RTU-W15-Q/Padd5", 条目名称(Rx[0])[15]);
            Assert.Equal("RTU-R01-I/Padd10", 条目名称(Tx[0])[15]);
            // Start addresses above 32767 are valid 16-bit Modbus addresses.
            Assert.Equal(new[] { "RTU-W17-Q/R40000", "RTU-W17-Q/R40016" }, new[] { 条目名称(Rx[1])[0], 条目名称(Rx[1])[16] });
            Assert.Equal(new[] { "RTU-R04-IW/R32768", "RTU-R04-IW/R32769" }, 条目名称(Tx[2]));
            Assert.Equal("RTU-R04-IW/R32769", (string)数据类型(文件, "DT6025").Elements("SubItem").Last().Element("Name"));

            string[] 映射 = { "DT1610", "DT1611", "DT1612", "DT1A13", "DT1A14", "DT1A15" };
            string[] 对象 = { "DT7020", "DT7021", "DT7022", "DT6023", "DT6024", "DT6025" };
            int[] 条目数 = { 16, 32, 1, 16, 16, 2 };
            // Rows 0 to 2 write and rows 3 to 5 read, so the slots follow row indexes; each type
            // has its entries plus subitem 0.
            for (int n = 0; n < 6; n++)
            {
                Assert.Equal(条目数[n] + 1, 数据类型(文件, 映射[n]).Elements("SubItem").Count());
                Assert.Equal(条目数[n] + 1, 数据类型(文件, 对象[n]).Elements("SubItem").Count());
            }
        }

        [Fact]
        public void 生成_15_16_03_04才有的类型_改表后再生成随之变化()
        {
            string[] 条件类型 = { "DT16A2", "DT1AA2", "DT70B2", "DT60B2" };
            // The table holds only 05 and 02 commands, so the four conditional types are absent.
            填命令表(命令(1, Form1.g_MB指令_05_Write_Coil, "0", "1", "A"), 命令(2, Form1.g_MB指令_02_Read_Status, "0", "3", "B"));
            XDocument 文件 = 生成("条件");
            Assert.All(条件类型, 名称 => Assert.Null(数据类型(文件, 名称)));

            // Changing row 1 to 04 and generating again must bring all four back.
            命令表.Rows[1].Cells[4].Value = Form1.g_MB指令_04_Read_Input_Registers;
            文件 = 生成("条件");
            Assert.All(条件类型, 名称 => Assert.NotNull(数据类型(文件, 名称)));
            Assert.Equal("Padd-TX-bytes", (string)数据类型(文件, "DT60B2").Elements("SubItem").Last().Element("Name"));

            // A status read after the register read keeps the output array's element for DT70B2.
            填命令表(命令(1, Form1.g_MB指令_04_Read_Input_Registers, "0", "1", "A"), 命令(2, Form1.g_MB指令_02_Read_Status, "0", "3", "B"));
            文件 = 生成("条件");
            Assert.NotNull(数据类型(文件, "DT70B2"));
            Assert.Equal("2", (string)数据类型(文件, "DT1C12ARR").Descendants("Elements").Single());

            // With a lone 06 write there are no conditional types and no read type for row 1.
            填命令表(命令(1, Form1.g_MB指令_06_Write_Register, "0", "1", "A"));
            文件 = 生成("条件");
            Assert.All(条件类型, 名称 => Assert.Null(数据类型(文件, 名称)));
            Assert.Null(数据类型(文件, "DT6021"));
        }

        [Fact]
        public void 生成_名称带空格时用默认名称()
        {
            填命令表(命令(1, Form1.g_MB指令_06_Write_Register, "0", "1", "A"));
            // A name with a space is replaced by a default one ending in -, g_Device_Name, - and
            // the date.
            控件<TextBox>("textBox_XML名称").Text = "带 空格";
            控件<Button>("Button_生成").PerformClick();
            string 默认后缀 = "-" + Form1.g_Device_Name + "-" + 日期;
            Assert.EndsWith(默认后缀 + ".xml", 提示);
            // The file name is taken from the message after its last backslash and must exist as
            // both XML and CSV.
            string 名称 = Path.GetFileNameWithoutExtension(提示.Substring(提示.LastIndexOf('\\') + 1));
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "XML文件", 名称 + ".xml")));
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "CSV文件", 名称 + ".csv")));
        }

        [Fact]
        public void 生成_只有读命令时仍有CH_Null的RxPdo()
        {
            填命令表(命令(1, Form1.g_MB指令_03_Read_Hold_Registers, "0", "1", "A"), 命令(2, Form1.g_MB指令_04_Read_Input_Registers, "0", "1", "B"));
            XDocument 文件 = 生成("只读");
            // With no write rows, the only RxPdo is CH_Null at #x1611 with entry #x7021, and
            // DT1600 is still generated.
            XElement Rx = Pdo(文件, "RxPdo").Single();
            Assert.Equal("#x1611", (string)Rx.Element("Index"));
            Assert.Equal(new[] { "RTU_Null" }, 条目名称(Rx));
            Assert.Equal("#x7021", (string)Rx.Element("Entry").Element("Index"));
            Assert.NotNull(数据类型(文件, "DT1600"));
            // Read rows 0 and 1 give #x1A10 and #x1A11, followed by #x1A12.
            Assert.Equal(new[] { "#x1A10", "#x1A11", "#x1A12" }, Pdo(文件, "TxPdo").Select(p => (string)p.Element("Index")));
        }

        [Fact]
        public void 生成_空命令表_删除所有通道后_只填序号的行_只有CH_Null()
        {
            // There are three passes: the table as the form starts, after deleting all channels,
            // and with a row holding only its 序号.
            for (int 次 = 0; 次 < 3; 次++)
            {
                if (次 == 1)
                    菜单("删除所有通道");
                // A row being typed in: its number and nothing else yet.
                if (次 == 2)
                    命令表.Rows[0].Cells[0].Value = "1";
                XDocument 文件 = 生成("空表");
                // In every pass no row yields a command PDO, so only CH_Null remains on both
                // sides.
                Assert.Equal(new[] { "CH_Null" }, Pdo(文件, "RxPdo").Select(p => (string)p.Element("Name")));
                Assert.Equal(new[] { "CH_Null" }, Pdo(文件, "TxPdo").Select(p => (string)p.Element("Name")));
            }
        }
    }
}
