/*
 * Sets up a gateway configuration form. The constructor sizes and pre-fills several grids and
 * turns on double buffering for them. It also owner-draws the tab strip, attaches a bulk-edit,
 * copy and paste menu to the command grid, lists the host's IPv4 adapters in a combo box, and
 * fills the EtherCAT data-type and object name tables. Button handlers write the command rows to a
 * dated CSV file and then pass a dated base name to the XML generator. The Get_EC_Objects methods
 * read the name table filled at construction and share the 内存编号 field. Most actions report their
 * result in textBox_信息提示3.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

namespace 网关
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Setup order matters: every helper touches designer-created controls, so all of them run
        /// after InitializeComponent. The name tables are filled last, and the Get_EC_Objects
        /// methods read them later.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Reaches each grid by reference, so it would throw a NullReferenceException if it ran
            // before InitializeComponent created them.
            优化界面刷新速度();
            标签切换颜色_Init();
            EtherCAT网关_COM口命令表_Init();
            EtherCAT网关_COM口参数表_Init();
            设备列表_Init();
            基本配置_设备列表_Init();
            IP地址_参数列表_Init();
            基本配置_带宽表_Init();
            基本配置_过滤表_Init();
            // Mono's grids make their first cell current when the form is shown, and a grid not
            // yet laid out scrolls away from its first rows, so the current cells are placed once
            // the form is shown.
            Shown += (sender, e) => 列表界面初始化();
            添加_EtherCAT网关_COM口命令表_右键功能初始化();
            ShowAdapterInfo();
            分配EC_DataTypes_Obiect_名称();
        }

        /// <summary>
        /// Builds a new context menu and assigns it to the command grid, replacing any menu set
        /// before. Calling it twice gives a fresh menu, not a doubled one.
        /// </summary>
        public void 添加_EtherCAT网关_COM口命令表_右键功能初始化()
        {
            这个列表的右键菜单添加一个右键菜单列表();

            void 这个列表的右键菜单添加一个右键菜单列表()
            {
                ContextMenuStrip contextMenuStrip1 = new ContextMenuStrip();
                ToolStripMenuItem ST_0 = new ToolStripMenuItem("删除所有通道");
                ST_0.Click += new EventHandler(EtherCAT网关_COM口命令表_删除所有通道_Click);
                contextMenuStrip1.Items.AddRange(new ToolStripItem[] {ST_0});
                ToolStripMenuItem ST_1 = new ToolStripMenuItem("允许所有通道");
                ST_1.Click += new EventHandler(EtherCAT网关_COM口命令表_允许所有通道_Click);
                contextMenuStrip1.Items.AddRange(new ToolStripItem[] {ST_1});
                ToolStripMenuItem ST_2 = new ToolStripMenuItem("禁止所有通道");
                ST_2.Click += new EventHandler(EtherCAT网关_COM口命令表_禁止所有通道_Click);
                contextMenuStrip1.Items.AddRange(new ToolStripItem[] {ST_2});
                ToolStripMenuItem ST_3 = new ToolStripMenuItem("所有通道允许实时写");
                ST_3.Click += new EventHandler(EtherCAT网关_COM口命令表_所有通道允许实时写_Click);
                contextMenuStrip1.Items.AddRange(new ToolStripItem[] {ST_3});
                ToolStripMenuItem ST_4 = new ToolStripMenuItem("所有通道禁止实时写");
                ST_4.Click += new EventHandler(EtherCAT网关_COM口命令表_所有通道禁止实时写_Click);
                contextMenuStrip1.Items.AddRange(new ToolStripItem[] {ST_4});
                ToolStripMenuItem ST_5 = new ToolStripMenuItem("所有通道允许轮询");
                ST_5.Click += new EventHandler(EtherCAT网关_COM口命令表_所有通道允许轮询_Click);
                contextMenuStrip1.Items.AddRange(new ToolStripItem[] {ST_5});
                ToolStripMenuItem ST_6 = new ToolStripMenuItem("所有通道禁止轮询");
                ST_6.Click += new EventHandler(EtherCAT网关_COM口命令表_所有通道禁止轮询_Click);
                contextMenuStrip1.Items.AddRange(new ToolStripItem[] {ST_6});
                ToolStripMenuItem ST_7 = new ToolStripMenuItem("复制");
                ST_7.Click += new EventHandler(EtherCAT网关_COM口命令表_复制_Click);
                contextMenuStrip1.Items.AddRange(new ToolStripItem[] {ST_7});
                ToolStripMenuItem ST_8 = new ToolStripMenuItem("粘贴");
                ST_8.Click += new EventHandler(EtherCAT网关_COM口命令表_粘贴_Click);
                contextMenuStrip1.Items.AddRange(new ToolStripItem[] {ST_8});
                // The menu shows for the whole grid, not just one row, so the copy and paste items
                // act on the grid's current row, not on the row that was right-clicked.
                EtherCAT网关_COM口命令表.ContextMenuStrip = contextMenuStrip1;
            }
        }

        /// <summary>
        /// Empties the command grid, then inserts one row whose first cell is an empty string, so
        /// the grid keeps a single blank command row above its last line.
        /// </summary>
        private void EtherCAT网关_COM口命令表_删除所有通道_Click(object sender, EventArgs e)
        {
            EtherCAT网关_COM口命令表.Rows.Clear();
            EtherCAT网关_COM口命令表.Rows.Insert(0, "");
            textBox_信息提示3.Text = "删除所有通道";
        }

        /// <summary>
        /// Writes "Enable" into column 1 of every row except the last. With 5 rows, rows 0 to 3
        /// change and row 4, the trailing new-row line, is skipped. The matching disable handler
        /// below writes "Disable" into the same column.
        /// </summary>
        private void EtherCAT网关_COM口命令表_允许所有通道_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < EtherCAT网关_COM口命令表.Rows.Count - 1; i++)
            {
                EtherCAT网关_COM口命令表.Rows[i].Cells[1].Value = "Enable";
            }

            textBox_信息提示3.Text = "允许所有通道";
        }

        private void EtherCAT网关_COM口命令表_禁止所有通道_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < EtherCAT网关_COM口命令表.Rows.Count - 1; i++)
            {
                EtherCAT网关_COM口命令表.Rows[i].Cells[1].Value = "Disable";
            }

            textBox_信息提示3.Text = "禁止所有通道";
        }

        /// <summary>
        /// Same pattern as the column 1 handlers, but on column 8; its partner below writes
        /// "Disable" there.
        /// </summary>
        private void EtherCAT网关_COM口命令表_所有通道允许实时写_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < EtherCAT网关_COM口命令表.Rows.Count - 1; i++)
            {
                EtherCAT网关_COM口命令表.Rows[i].Cells[8].Value = "Enable";
            }

            textBox_信息提示3.Text = "所有通道允许实时写";
        }

        private void EtherCAT网关_COM口命令表_所有通道禁止实时写_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < EtherCAT网关_COM口命令表.Rows.Count - 1; i++)
            {
                EtherCAT网关_COM口命令表.Rows[i].Cells[8].Value = "Disable";
            }

            textBox_信息提示3.Text = "所有通道禁止实时写";
        }

        /// <summary>
        /// Same pattern on column 9, paired with the handler below that writes "Disable".
        /// </summary>
        private void EtherCAT网关_COM口命令表_所有通道允许轮询_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < EtherCAT网关_COM口命令表.Rows.Count - 1; i++)
            {
                EtherCAT网关_COM口命令表.Rows[i].Cells[9].Value = "Enable";
            }

            textBox_信息提示3.Text = "所有通道允许轮询";
        }

        private void EtherCAT网关_COM口命令表_所有通道禁止轮询_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < EtherCAT网关_COM口命令表.Rows.Count - 1; i++)
            {
                EtherCAT网关_COM口命令表.Rows[i].Cells[9].Value = "Disable";
            }

            textBox_信息提示3.Text = "所有通道禁止轮询";
        }
        
        /// <summary>
        /// Copies the current row's first ten cells to the clipboard as one comma-joined line, the
        /// format the paste handler accepts.
        /// </summary>
        private void EtherCAT网关_COM口命令表_复制_Click(object sender, EventArgs e)
        {
            try
            {
                // A null CurrentRow throws here, and the catch below turns it into the failure
                // message.
                int index = EtherCAT网关_COM口命令表.CurrentRow.Index;//获取鼠标点击的那一行 
                if (index >= 0)
                {
                    // ToString on any empty cell, whose Value is null, throws before SetText runs,
                    // so the clipboard keeps its old text and only the failure message shows. The
                    // CSV export handles the same null cells without failing.
                    Clipboard.SetText(EtherCAT网关_COM口命令表.Rows[index].Cells[0].Value.ToString() + "," +
                                      EtherCAT网关_COM口命令表.Rows[index].Cells[1].Value.ToString() + "," +
                                      EtherCAT网关_COM口命令表.Rows[index].Cells[2].Value.ToString() + "," +
                                      EtherCAT网关_COM口命令表.Rows[index].Cells[3].Value.ToString() + "," +
                                      EtherCAT网关_COM口命令表.Rows[index].Cells[4].Value.ToString() + "," +
                                      EtherCAT网关_COM口命令表.Rows[index].Cells[5].Value.ToString() + "," +
                                      EtherCAT网关_COM口命令表.Rows[index].Cells[6].Value.ToString() + "," +
                                      EtherCAT网关_COM口命令表.Rows[index].Cells[7].Value.ToString() + "," +
                                      EtherCAT网关_COM口命令表.Rows[index].Cells[8].Value.ToString() + "," +
                                      EtherCAT网关_COM口命令表.Rows[index].Cells[9].Value.ToString());
                }
            }
            catch
            {
                textBox_信息提示3.Text = "未选中行，复制失败";
                return;
            }

            textBox_信息提示3.Text = "复制";
        }

        /// <summary>
        /// Pastes one comma-separated line into the current row. An empty clipboard does nothing
        /// and shows no message.
        /// </summary>
        private void EtherCAT网关_COM口命令表_粘贴_Click(object sender, EventArgs e)
        {
            string textValue = Clipboard.GetText();
            if (!string.IsNullOrEmpty(textValue))
            {
                string[] row = textValue.Split(',');
                // Exactly ten fields are needed, matching what the copy handler writes. A cell
                // value that contained a comma splits into more fields and is rejected here.
                if (row.Length == 10)
                {
                    int index = EtherCAT网关_COM口命令表.CurrentRow.Index;//获取鼠标点击的那一行 
                    // Refuses the last row (the trailing new-row line), so pasting never adds a
                    // row; it only overwrites an existing one.
                    if (index < EtherCAT网关_COM口命令表.RowCount - 1)
                    {
                        // The column-count guard drops any extra fields if the grid has fewer than
                        // ten columns.
                        for (int j = 0; j < row.Length && j < EtherCAT网关_COM口命令表.Columns.Count; j++)
                        {
                            EtherCAT网关_COM口命令表.Rows[index].Cells[j].Value = row[j];
                        }
                        // Renumbers column 0 as 1, 2, 3… for every row but the last. The pasted
                        // first field is therefore replaced by the row's position: pasting
                        // "7,Enable,…" into the second row stores 2.
                        for (byte j = 0; j < EtherCAT网关_COM口命令表.Rows.Count - 1; j++)
                        {
                            EtherCAT网关_COM口命令表.Rows[j].Cells[0].Value = j + 1;
                        }
                        
                        textBox_信息提示3.Text = "粘贴完成";
                    }
                    else
                    {
                        textBox_信息提示3.Text = "未选中有效指令行，粘贴失败";
                    }
                }
                else
                {
                    textBox_信息提示3.Text = "粘贴失败";
                }
            }
        }

        /// <summary>
        /// Places the current cell on the parameter grid's row 6, the last of the seven rows its
        /// Init creates, and on the command grid's row 1, the second of its two rows. If a grid has
        /// fewer rows, the exception is swallowed and that grid's current cell stays as it was.
        /// </summary>
        public void 列表界面初始化()
        {
            try
            {
                EtherCAT网关_COM口参数表.CurrentCell = EtherCAT网关_COM口参数表.Rows[6].Cells[0];
            }
            catch { }

            try
            {
                EtherCAT网关_COM口命令表.CurrentCell = EtherCAT网关_COM口命令表.Rows[1].Cells[0];
            }
            catch { }
        }

        /// <summary>
        /// Starts the command grid with two rows: one command row and the last row, which the bulk
        /// handlers always skip.
        /// </summary>
        public void EtherCAT网关_COM口命令表_Init()
        {
            EtherCAT网关_COM口命令表.RowCount = 2;
            EtherCAT网关_COM口命令表.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //整行选中
            EtherCAT网关_COM口命令表.RowHeadersVisible = false;//标题不可见
        }

        /// <summary>
        /// Seven rows: rows 0 to 5 are labelled COM1 to COM6 and get the same defaults in columns 1
        /// to 8. Row 6 stays blank.
        /// </summary>
        public void EtherCAT网关_COM口参数表_Init()
        {
            EtherCAT网关_COM口参数表.RowCount = 7;
            EtherCAT网关_COM口参数表.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //整行选中
            EtherCAT网关_COM口参数表.Rows[0].Cells[0].Value = "COM1";
            EtherCAT网关_COM口参数表.Rows[1].Cells[0].Value = "COM2";
            EtherCAT网关_COM口参数表.Rows[2].Cells[0].Value = "COM3";
            EtherCAT网关_COM口参数表.Rows[3].Cells[0].Value = "COM4";
            EtherCAT网关_COM口参数表.Rows[4].Cells[0].Value = "COM5";
            EtherCAT网关_COM口参数表.Rows[5].Cells[0].Value = "COM6";
            EtherCAT网关_COM口参数表.Rows[0].Cells[8].Value = "20";
            EtherCAT网关_COM口参数表.Rows[1].Cells[8].Value = "20";
            EtherCAT网关_COM口参数表.Rows[2].Cells[8].Value = "20";
            EtherCAT网关_COM口参数表.Rows[3].Cells[8].Value = "20";
            EtherCAT网关_COM口参数表.Rows[4].Cells[8].Value = "20";
            EtherCAT网关_COM口参数表.Rows[5].Cells[8].Value = "20";
            // Defaults are stored as strings, the same as the values the copy, paste and CSV code
            // read back.
            for (ushort i = 0; i < 6; i++)
            {
                EtherCAT网关_COM口参数表.Rows[i].Cells[1].Value = "-----";
                EtherCAT网关_COM口参数表.Rows[i].Cells[2].Value = "9600";
                EtherCAT网关_COM口参数表.Rows[i].Cells[3].Value = "8";
                EtherCAT网关_COM口参数表.Rows[i].Cells[4].Value = "1";
                EtherCAT网关_COM口参数表.Rows[i].Cells[5].Value = "NULL";
                EtherCAT网关_COM口参数表.Rows[i].Cells[6].Value = "RTU Master";
                EtherCAT网关_COM口参数表.Rows[i].Cells[7].Value = "5";
            }
            EtherCAT网关_COM口参数表.RowHeadersVisible = false;//标题不可见
        }

        /// <summary>
        /// Fixed sizes: 64 device rows here and 13 in the basic-configuration device list below,
        /// created empty.
        /// </summary>
        public void 设备列表_Init()
        {
            设备列表.RowCount = 64;
            设备列表.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //整行选中
            设备列表.RowHeadersVisible = false;//标题不可见
        }

        public void 基本配置_设备列表_Init()
        {
            基本配置_设备列表.RowCount = 13;
            基本配置_设备列表.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //整行选中
            基本配置_设备列表.RowHeadersVisible = false;//标题不可见
        }

        /// <summary>
        /// Creates 21 rows but labels only rows 0 to 6 in column 0. Row 1 also gets a hint in
        /// column 2.
        /// </summary>
        public void IP地址_参数列表_Init()
        {
            IP地址_参数列表.RowCount = 21;
            IP地址_参数列表.Rows[0].Cells[0].Value = "设备序号";
            IP地址_参数列表.Rows[1].Cells[0].Value = "设备DHCP模式";
            IP地址_参数列表.Rows[2].Cells[0].Value = "设备型号";
            IP地址_参数列表.Rows[3].Cells[0].Value = "设备IP地址";
            IP地址_参数列表.Rows[4].Cells[0].Value = "设备MAC地址";
            IP地址_参数列表.Rows[5].Cells[0].Value = "设备子网掩码";
            IP地址_参数列表.Rows[6].Cells[0].Value = "设备网关";
            IP地址_参数列表.Rows[1].Cells[2].Value = "0-禁止; 1-启用";
            // Only column 1 of rows 1, 3, 5 and 6 is explicitly made editable. Every other cell
            // keeps whatever ReadOnly setting the grid or its column has.
            IP地址_参数列表.Rows[1].Cells[1].ReadOnly = false;
            IP地址_参数列表.Rows[3].Cells[1].ReadOnly = false;
            IP地址_参数列表.Rows[5].Cells[1].ReadOnly = false;
            IP地址_参数列表.Rows[6].Cells[1].ReadOnly = false;
            IP地址_参数列表.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //整行选中
            IP地址_参数列表.RowHeadersVisible = false;//标题不可见
        }

        /// <summary>
        /// Nine rows. Only the first three are named, X1P1 to X1P3, with "0" in columns 1 and 2.
        /// The other six are left blank.
        /// </summary>
        public void 基本配置_带宽表_Init()
        {
            基本配置_带宽表.RowCount = 9;
            基本配置_带宽表.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //整行选中
            基本配置_带宽表.Rows[0].Cells[0].Value = "X1P1";
            基本配置_带宽表.Rows[0].Cells[1].Value = "0";
            基本配置_带宽表.Rows[0].Cells[2].Value = "0";
            基本配置_带宽表.Rows[1].Cells[0].Value = "X1P2";
            基本配置_带宽表.Rows[1].Cells[1].Value = "0";
            基本配置_带宽表.Rows[1].Cells[2].Value = "0";
            基本配置_带宽表.Rows[2].Cells[0].Value = "X1P3";
            基本配置_带宽表.Rows[2].Cells[1].Value = "0";
            基本配置_带宽表.Rows[2].Cells[2].Value = "0";
            基本配置_带宽表.RowHeadersVisible = false;//标题不可见
        }

        public void 基本配置_过滤表_Init()
        {
            基本配置_过滤表.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //整行选中
            基本配置_过滤表.RowHeadersVisible = false;//标题不可见
        }

        /// <summary>
        /// With OwnerDrawFixed the tab control paints no tab text itself; 标签_DrawItem must draw
        /// both the background and the text of every tab.
        /// </summary>
        public void 标签切换颜色_Init()
        {
            标签.DrawMode = TabDrawMode.OwnerDrawFixed;//所有者绘制
            标签.DrawItem += new DrawItemEventHandler(标签_DrawItem);
        }

        /// <summary>
        /// Paints one tab: light green if it is the selected tab, white otherwise, then its page
        /// text centred in black in the same bounds.
        /// </summary>
        private void 标签_DrawItem(object sender, DrawItemEventArgs e)
        {
            //定义文本格式
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Center;
            //绘制背景颜色
            if (e.Index == 标签.SelectedIndex)//当前选中
            {
                e.Graphics.FillRectangle(Brushes.LightGreen, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
            }
            else//其它项
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
            }

            //绘制标签文自
            e.Graphics.DrawString(((TabControl)sender).TabPages[e.Index].Text, 标签.Font, Brushes.Black, e.Bounds, strFormat);
            // The StringFormat is created on each paint call, so it is disposed here.
            strFormat.Dispose();
        }

        //优化界面刷新速度
        public void 优化界面刷新速度()
        {
            // The form's own styles turn on double-buffered, full-area painting and a repaint on
            // resize. UpdateStyles applies them straight away.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            // DoubleBuffered is a protected property of Control, so it can only be set from
            // outside through reflection with NonPublic. The same call repeats for each grid
            // below.
            EtherCAT网关_COM口命令表.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(EtherCAT网关_COM口命令表, true, null);
            EtherCAT网关_COM口参数表.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(EtherCAT网关_COM口参数表, true, null);

            设备列表.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(设备列表, true, null);
            基本配置_设备列表.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(基本配置_设备列表, true, null);
            IP地址_参数列表.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(IP地址_参数列表, true, null);
            基本配置_带宽表.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(基本配置_带宽表, true, null);
            基本配置_过滤表.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(基本配置_过滤表, true, null);
        }

        /// <summary>
        /// Adds each IPv4 address the host name resolves to as a bare address string. Unlike
        /// ShowAdapterInfo, it adds no adapter number or description.
        /// </summary>
        public void IPScan()
        {
            IPAddress[] ips = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            for (int i = 0; i < ips.Length; i++)
            {
                // Only IPv4 addresses are kept.
                if (ips[i].AddressFamily == AddressFamily.InterNetwork)
                {
                    comboBox_主机IP地址表.Items.Add(ips[i].ToString());
                }
            }
        }

        /// <summary>
        /// Appends one combo entry for each non-loopback IPv4 address on the filtered adapters.
        /// Example: adapter A with one address and adapter B with two give "[1]:A &lt;a1&gt;",
        /// "[2]:B &lt;b1&gt;" and "[2]:B &lt;b2&gt;", and slots 0 to 2 of 保存主机IP地址表 hold a1, b1 and
        /// b2.
        /// </summary>
        public void ShowAdapterInfo()
        {
            NetworkInterface[] nets = NetworkInterface.GetAllNetworkInterfaces(); //获取本机所有网卡的信息
            int 网卡序号 = 0, 地址数 = 0;
            foreach (NetworkInterface net in nets)
            {
                // Contains is case-sensitive, so only descriptions with "Virtual" in exactly that
                // case are skipped.
                if (net.Supports(NetworkInterfaceComponent.IPv4) && !net.Description.Contains("Virtual"))//检查网卡是否支持TCP/IP,并且排除虚拟机
                {
                    // 网卡序号 counts the adapters that pass the filter, including those that end up
                    // with no IPv4 address. It numbers the "[n]:" prefix, so several addresses on
                    // one adapter share the same number.
                    网卡序号++;
                    foreach (var ip in net.GetIPProperties().UnicastAddresses)//迭代获取每个IPv4网卡的私有和单播地址
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(ip.Address))//判断是否已经分配IPv4地址,并且不是回环地址
                        {
                            地址数++;
                            // 地址数 counts the addresses that are listed. Slot 地址数 - 1 holds the
                            // bare address for the combo entry added just below, so the two lists
                            // only line up by index if the combo box started empty.
                            保存主机IP地址表[地址数 - 1] = ip.Address.ToString();
                            comboBox_主机IP地址表.Items.Add("[" + 网卡序号 + "]:" + net.Description + " <" + ip.Address.ToString() + ">");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the command grid to a CSV file under the program folder, creating the folder if
        /// needed.
        /// </summary>
        private void Button_导出CSV_Click(object sender, EventArgs e)
        {
            // Every command row but the trailing new-row line, its cells joined by commas as the
            // copy action joins them. The file is named like the XML file.
            string filePath = Application.StartupPath + @"\CSV文件";
            Directory.CreateDirectory(filePath);
            string csvFileName = "GSDML-V2.4-PRISANIA-" + g_Device_Name + "-";
            // A non-blank name with no spaces replaces the default prefix. The date is then
            // appended, so "Demo" becomes "Demo" followed by eight date digits and ".csv". Only
            // spaces are checked; other whitespace is accepted.
            if (!textBox_XML名称.Text.Contains(" ") && !string.IsNullOrEmpty(textBox_XML名称.Text.Trim()))
            {
                csvFileName = textBox_XML名称.Text;
            }
            string csvFilePath = filePath + "\\" + csvFileName + DateTime.Now.ToString("yyyyMMdd") + ".csv";
            List<string> 行 = new List<string>();
            for (int n = 0; n < EtherCAT网关_COM口命令表.RowCount - 1; n++)
            {
                // Convert.ToString turns a null cell into an empty field, so blank cells give
                // empty fields here instead of the failure the copy handler hits. Column 0 is
                // included, and no header line is written.
                行.Add(string.Join(",", EtherCAT网关_COM口命令表.Rows[n].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))));
            }
            // Writing the file again on the same day with the same name overwrites it.
            File.WriteAllLines(csvFilePath, 行);
            textBox_信息提示3.Text = "csv文件信息：" + csvFilePath;
        }

        /// <summary>
        /// Runs the CSV export first and then starts the XML generation, using the same naming rule
        /// for both.
        /// </summary>
        private void Button_生成_Click(object sender, EventArgs e)
        {
            // PerformClick runs the CSV handler through its Click event. Its status text is then
            // overwritten by the XML path set below.
            Button_导出CSV.PerformClick();
            //CreateXML
            string filePath = Application.StartupPath + @"\XML文件";
            // 检查sub目录是否存在，如果不存在，则创建一个
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            string xmlFileName = "GSDML-V2.4-PRISANIA-" + g_Device_Name + "-";
            // The first two tests add nothing to the last one, so the rule is the same as in the
            // CSV export: a non-blank name without spaces.
            if (textBox_XML名称.Text != "" &&
                textBox_XML名称.Text != null &&
                !textBox_XML名称.Text.Contains(" ") &&
                !string.IsNullOrEmpty(textBox_XML名称.Text.Trim()))
            {
                xmlFileName = textBox_XML名称.Text;
            }
            string xmlFileName2 = xmlFileName + DateTime.Now.ToString("yyyyMMdd");
            string xmlFilePath = filePath + "\\" + xmlFileName2 + ".xml";
            textBox_信息提示3.Text = "xml文件信息：" + xmlFilePath;
            // The generator receives the folder and the dated base name without an extension. The
            // path shown in the status box is built here on its own.
            GenerateEtherCATXml_PN(filePath, xmlFileName2);
        }

        /// <summary>
        /// Fills the data-type name table: fixed slots from the g_DataTypes fields, then four
        /// blocks of generated names. It also fills six slots of the object name table. The
        /// constructor runs it before any Get_EC_Objects call.
        /// </summary>
        public void 分配EC_DataTypes_Obiect_名称()
        {
            EC_DataTypes_Obiect_名称[0] = g_DataTypes_Obiect_DT1018;
            EC_DataTypes_Obiect_名称[1] = g_DataTypes_Obiect_DT1C00;
            EC_DataTypes_Obiect_名称[2] = g_DataTypes_Obiect_DT10F1;
            EC_DataTypes_Obiect_名称[3] = g_DataTypes_Obiect_DT1C32;
            EC_DataTypes_Obiect_名称[4] = g_DataTypes_Obiect_DT1C33;

            // These slot numbers are fixed positions in the table, and the blocks filled below
            // start at the DT…内存起始编号 offsets.
            EC_DataTypes_Obiect_名称[15] = g_DataTypes_Obiect_DT1600;
            EC_DataTypes_Obiect_名称[151] = g_DataTypes_Obiect_DT1A00;
            EC_DataTypes_Obiect_名称[281] = g_DataTypes_Obiect_DT1AA2;
            EC_DataTypes_Obiect_名称[287] = g_DataTypes_Obiect_DT6000;
            EC_DataTypes_Obiect_名称[417] = g_DataTypes_Obiect_DT60B2;
            EC_DataTypes_Obiect_名称[561] = g_DataTypes_Obiect_DTF000;
            EC_DataTypes_Obiect_名称[144] = g_DataTypes_Obiect_DT16A0;
            EC_DataTypes_Obiect_名称[145] = g_DataTypes_Obiect_DT16A2;
            EC_DataTypes_Obiect_名称[280] = g_DataTypes_Obiect_DT1AA1;
            EC_DataTypes_Obiect_名称[416] = g_DataTypes_Obiect_DT60B1;
            EC_DataTypes_Obiect_名称[423] = g_DataTypes_Obiect_DT7000;
            EC_DataTypes_Obiect_名称[552] = g_DataTypes_Obiect_DT70B0;
            EC_DataTypes_Obiect_名称[553] = g_DataTypes_Obiect_DT70B2;
            EC_DataTypes_Obiect_名称[559] = g_DataTypes_Obiect_DT1C12;
            EC_DataTypes_Obiect_名称[560] = g_DataTypes_Obiect_DT1C13;
            EC_DataTypes_Obiect_名称[562] = g_DataTypes_Obiect_DTF010;

            // Each loop step names one slot in each of four blocks as "DT" plus the uppercase hex
            // of base + i. For example i = 26 gives 0x1610 + 26 = 0x162A, stored as "DT162A", and
            // 0x6020 + 26 is stored as "DT603A".
            for (ushort i = 0; i < Modbus指令数量; i++)
            {
                EC_DataTypes_Obiect_名称[DT1610内存起始编号 + i] = "DT" + (0x1610 + i).ToString("X");
                EC_DataTypes_Obiect_名称[DT1A10内存起始编号 + i] = "DT" + (0x1A10 + i).ToString("X");
                EC_DataTypes_Obiect_名称[DT6020内存起始编号 + i] = "DT" + (0x6020 + i).ToString("X");
                EC_DataTypes_Obiect_名称[DT7020内存起始编号 + i] = "DT" + (0x7020 + i).ToString("X");
            }

            // Object names use a "#x" prefix and lowercase hex, as in "#x100a", unlike the
            // uppercase "DT" names above.
            EC_Objects_Obiect_名称[DT1000内存起始编号] = "#x1000";
            EC_Objects_Obiect_名称[DT1001内存起始编号] = "#x1001";
            EC_Objects_Obiect_名称[DT1008内存起始编号] = "#x1008";
            EC_Objects_Obiect_名称[DT1009内存起始编号] = "#x1009";
            EC_Objects_Obiect_名称[DT100A内存起始编号] = "#x100a";
            EC_Objects_Obiect_名称[0] = "#x1018";
        }

        //初始化EC对象
        public void 初始化EC_DataTypes_Obiect_DTxxxx_名称()
        {
            // Clears the first DataTypes数量 entries of both tables with one counter, so both arrays
            // must hold at least that many entries. Only Name, Index and Index_Flags are reset;
            // other fields keep their values.
            for (short i = 0; i < DataTypes数量; i++)
            {
                EC_DataTypes_Obiect_DTxxxx[i].Name = null;
                EC_Objects_Obiect_DTxxxx[i].Index = null;
                EC_Objects_Obiect_DTxxxx[i].Index_Flags = null;
            }
        }

        /// <summary>
        /// Fills the object entry at slot DT1000内存起始编号 and leaves 内存编号 pointing there. Index is
        /// copied from the name table, so it stays null if the name table has not been filled yet.
        /// </summary>
        public void Get_EC_Objects_Obiect_x1000()
        {
            内存编号 = DT1000内存起始编号;
            EC_Objects_Obiect_DTxxxx[内存编号].Index = EC_Objects_Obiect_名称[内存编号];
            EC_Objects_Obiect_DTxxxx[内存编号].Name = "Device type";
            EC_Objects_Obiect_DTxxxx[内存编号].Type = "UDINT";
            // BitSize comes from GetBitSize applied to the Type string just set, so Type must be
            // assigned first.
            EC_Objects_Obiect_DTxxxx[内存编号].BitSize = GetBitSize(EC_Objects_Obiect_DTxxxx[内存编号].Type);
            EC_Objects_Obiect_DTxxxx[内存编号].Info = "Info";
            EC_Objects_Obiect_DTxxxx[内存编号].Info_DefaultData = "89130000";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem = 0;
            // SubItem is 0, so the three sub-item arrays are empty arrays, not null.
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Info = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_DefaultData = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags = "Flags";
            EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh = 2;
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = 0;
            // The four flag arrays are all sized by Index_Flags_Lengh (2). Only Flags_Name and
            // Flags_Type are filled; the two SetAttribute arrays keep null entries, which agrees
            // with a SetAttribute length of 0.
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name[0] = "Access";
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name[1] = "Category";
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type[0] = "ro";
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type[1] = "m";
        }

        /// <summary>
        /// Same layout as the 0x1000 entry, at slot DT1001内存起始编号. It differs in name, in Type
        /// USINT, in default data "00", and in its second flag value, "o" instead of "m".
        /// Afterwards 内存编号 points at this slot.
        /// </summary>
        public void Get_EC_Objects_Obiect_x1001()
        {
            内存编号 = DT1001内存起始编号;
            EC_Objects_Obiect_DTxxxx[内存编号].Index = EC_Objects_Obiect_名称[内存编号];
            EC_Objects_Obiect_DTxxxx[内存编号].Name = "Error register";
            EC_Objects_Obiect_DTxxxx[内存编号].Type = "USINT";
            EC_Objects_Obiect_DTxxxx[内存编号].BitSize = GetBitSize(EC_Objects_Obiect_DTxxxx[内存编号].Type);
            EC_Objects_Obiect_DTxxxx[内存编号].Info = "Info";
            EC_Objects_Obiect_DTxxxx[内存编号].Info_DefaultData = "00";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem = 0;
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Info = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_DefaultData = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags = "Flags";
            EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh = 2;
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = 0;
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name[0] = "Access";
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name[1] = "Category";
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type[0] = "ro";
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type[1] = "o";
        }
    }
}
