using System.Windows.Forms;

namespace 网关
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.标签 = new TabControl();
            this.tabPage_EtherCAT网关 = new TabPage();
            this.tabPage_设备列表 = new TabPage();
            this.tabPage_基本配置 = new TabPage();
            this.EtherCAT网关_COM口参数表 = new DataGridView();
            this.EtherCAT网关_COM口命令表 = new DataGridView();
            this.功能码 = new DataGridViewComboBoxColumn();
            this.设置栏 = new FlowLayoutPanel();
            this.textBox_EtherCAT站号 = new TextBox();
            this.textBox_RTU超时时间 = new TextBox();
            this.comboBox_输出保持 = new ComboBox();
            this.comboBox_数据流保持 = new ComboBox();
            this.textBox_XML名称 = new TextBox();
            this.Button_导出CSV = new Button();
            this.Button_生成 = new Button();
            this.textBox_信息提示3 = new TextBox();
            this.comboBox_主机IP地址表 = new ComboBox();
            this.设备列表 = new DataGridView();
            this.IP地址_参数列表 = new DataGridView();
            this.基本配置_设备列表 = new DataGridView();
            this.基本配置_带宽表 = new DataGridView();
            this.基本配置_过滤表 = new DataGridView();
            this.SuspendLayout();
            //
            // 标签
            //
            this.标签.Controls.Add(this.tabPage_EtherCAT网关);
            this.标签.Controls.Add(this.tabPage_设备列表);
            this.标签.Controls.Add(this.tabPage_基本配置);
            this.标签.Dock = DockStyle.Fill;
            this.标签.Name = "标签";
            //
            // tabPage_EtherCAT网关
            //
            this.tabPage_EtherCAT网关.Controls.Add(this.EtherCAT网关_COM口命令表);
            this.tabPage_EtherCAT网关.Controls.Add(this.EtherCAT网关_COM口参数表);
            this.tabPage_EtherCAT网关.Controls.Add(this.设置栏);
            this.tabPage_EtherCAT网关.Controls.Add(this.textBox_信息提示3);
            this.tabPage_EtherCAT网关.Name = "tabPage_EtherCAT网关";
            this.tabPage_EtherCAT网关.Text = "EtherCAT网关";
            //
            // EtherCAT网关_COM口参数表
            //
            this.EtherCAT网关_COM口参数表.Columns.Add("COM口", "COM口");
            this.EtherCAT网关_COM口参数表.Columns.Add("描述", "描述");
            this.EtherCAT网关_COM口参数表.Columns.Add("波特率", "波特率");
            this.EtherCAT网关_COM口参数表.Columns.Add("数据位", "数据位");
            this.EtherCAT网关_COM口参数表.Columns.Add("停止位", "停止位");
            this.EtherCAT网关_COM口参数表.Columns.Add("校验位", "校验位");
            this.EtherCAT网关_COM口参数表.Columns.Add("模式", "模式");
            this.EtherCAT网关_COM口参数表.Columns.Add("重试次数", "重试次数");
            this.EtherCAT网关_COM口参数表.Columns.Add("轮询间隔", "轮询间隔");
            this.EtherCAT网关_COM口参数表.Dock = DockStyle.Top;
            this.EtherCAT网关_COM口参数表.Height = 190;
            this.EtherCAT网关_COM口参数表.Name = "EtherCAT网关_COM口参数表";
            //
            // EtherCAT网关_COM口命令表
            //
            this.功能码.HeaderText = "功能码";
            this.功能码.Name = "功能码";
            this.功能码.Width = 170;
            this.功能码.Items.AddRange(new object[] {
                g_MB指令_01_Read_Coils, g_MB指令_02_Read_Status, g_MB指令_03_Read_Hold_Registers, g_MB指令_04_Read_Input_Registers,
                g_MB指令_05_Write_Coil, g_MB指令_06_Write_Register, g_MB指令_15_Write_Coils, g_MB指令_16_Write_Registers});
            this.EtherCAT网关_COM口命令表.Columns.Add("序号", "序号");
            this.EtherCAT网关_COM口命令表.Columns.Add("使能", "使能");
            this.EtherCAT网关_COM口命令表.Columns.Add("端口", "端口");
            this.EtherCAT网关_COM口命令表.Columns.Add("站号", "站号");
            this.EtherCAT网关_COM口命令表.Columns.Add(this.功能码);
            this.EtherCAT网关_COM口命令表.Columns.Add("起始地址", "起始地址");
            this.EtherCAT网关_COM口命令表.Columns.Add("数量", "数量");
            this.EtherCAT网关_COM口命令表.Columns.Add("名称", "名称");
            this.EtherCAT网关_COM口命令表.Columns.Add("实时写", "实时写");
            this.EtherCAT网关_COM口命令表.Columns.Add("轮询", "轮询");
            this.EtherCAT网关_COM口命令表.Dock = DockStyle.Fill;
            this.EtherCAT网关_COM口命令表.Name = "EtherCAT网关_COM口命令表";
            //
            // 设置栏
            //
            this.设置栏.AutoSize = true;
            this.设置栏.Dock = DockStyle.Bottom;
            this.设置栏.Controls.Add(new Label { Text = "EtherCAT站号", AutoSize = true });
            this.设置栏.Controls.Add(this.textBox_EtherCAT站号);
            this.设置栏.Controls.Add(new Label { Text = "RTU超时时间", AutoSize = true });
            this.设置栏.Controls.Add(this.textBox_RTU超时时间);
            this.设置栏.Controls.Add(new Label { Text = "输出保持", AutoSize = true });
            this.设置栏.Controls.Add(this.comboBox_输出保持);
            this.设置栏.Controls.Add(new Label { Text = "关闭实时数据流", AutoSize = true });
            this.设置栏.Controls.Add(this.comboBox_数据流保持);
            this.设置栏.Controls.Add(new Label { Text = "XML名称", AutoSize = true });
            this.设置栏.Controls.Add(this.textBox_XML名称);
            this.设置栏.Controls.Add(this.Button_导出CSV);
            this.设置栏.Controls.Add(this.Button_生成);
            this.设置栏.Name = "设置栏";
            this.textBox_EtherCAT站号.Name = "textBox_EtherCAT站号";
            this.textBox_RTU超时时间.Name = "textBox_RTU超时时间";
            this.comboBox_输出保持.Items.AddRange(new object[] { "Disable", "Enable" });
            this.comboBox_输出保持.Name = "comboBox_输出保持";
            this.comboBox_数据流保持.Items.AddRange(new object[] { "Disable", "Enable" });
            this.comboBox_数据流保持.Name = "comboBox_数据流保持";
            this.textBox_XML名称.Name = "textBox_XML名称";
            this.textBox_XML名称.Width = 200;
            this.Button_导出CSV.AutoSize = true;
            this.Button_导出CSV.Name = "Button_导出CSV";
            this.Button_导出CSV.Text = "导出CSV";
            this.Button_导出CSV.Click += new System.EventHandler(this.Button_导出CSV_Click);
            this.Button_生成.AutoSize = true;
            this.Button_生成.Name = "Button_生成";
            this.Button_生成.Text = "生成";
            this.Button_生成.Click += new System.EventHandler(this.Button_生成_Click);
            //
            // textBox_信息提示3
            //
            this.textBox_信息提示3.Dock = DockStyle.Bottom;
            this.textBox_信息提示3.Name = "textBox_信息提示3";
            this.textBox_信息提示3.ReadOnly = true;
            //
            // tabPage_设备列表
            //
            this.tabPage_设备列表.Controls.Add(this.设备列表);
            this.tabPage_设备列表.Controls.Add(this.IP地址_参数列表);
            this.tabPage_设备列表.Controls.Add(this.comboBox_主机IP地址表);
            this.tabPage_设备列表.Name = "tabPage_设备列表";
            this.tabPage_设备列表.Text = "设备列表";
            this.comboBox_主机IP地址表.Dock = DockStyle.Top;
            this.comboBox_主机IP地址表.Name = "comboBox_主机IP地址表";
            this.设备列表.Columns.Add("设备序号", "设备序号");
            this.设备列表.Columns.Add("设备型号", "设备型号");
            this.设备列表.Columns.Add("设备IP地址", "设备IP地址");
            this.设备列表.Columns.Add("设备MAC地址", "设备MAC地址");
            this.设备列表.Dock = DockStyle.Fill;
            this.设备列表.Name = "设备列表";
            //
            // IP地址_参数列表: read-only but for the cells its _Init opens. Mono's BeginEdit
            // refuses every cell of a read-only column, so the cells are marked, not the columns.
            //
            this.IP地址_参数列表.Columns.Add("参数", "参数");
            this.IP地址_参数列表.Columns.Add("值", "值");
            this.IP地址_参数列表.Columns.Add("说明", "说明");
            this.IP地址_参数列表.AllowUserToAddRows = false;
            this.IP地址_参数列表.RowCount = 21;
            foreach (DataGridViewRow 行 in this.IP地址_参数列表.Rows)
            {
                foreach (DataGridViewCell 格 in 行.Cells)
                {
                    格.ReadOnly = true;
                }
            }
            this.IP地址_参数列表.Dock = DockStyle.Right;
            this.IP地址_参数列表.Name = "IP地址_参数列表";
            this.IP地址_参数列表.Width = 380;
            //
            // tabPage_基本配置
            //
            this.tabPage_基本配置.Controls.Add(this.基本配置_过滤表);
            this.tabPage_基本配置.Controls.Add(this.基本配置_带宽表);
            this.tabPage_基本配置.Controls.Add(this.基本配置_设备列表);
            this.tabPage_基本配置.Name = "tabPage_基本配置";
            this.tabPage_基本配置.Text = "基本配置";
            this.基本配置_设备列表.Columns.Add("设备", "设备");
            this.基本配置_设备列表.Columns.Add("参数", "参数");
            this.基本配置_设备列表.Dock = DockStyle.Left;
            this.基本配置_设备列表.Name = "基本配置_设备列表";
            this.基本配置_设备列表.Width = 400;
            this.基本配置_带宽表.Columns.Add("端口", "端口");
            this.基本配置_带宽表.Columns.Add("输入带宽", "输入带宽");
            this.基本配置_带宽表.Columns.Add("输出带宽", "输出带宽");
            this.基本配置_带宽表.Dock = DockStyle.Top;
            this.基本配置_带宽表.Height = 240;
            this.基本配置_带宽表.Name = "基本配置_带宽表";
            this.基本配置_过滤表.Columns.Add("序号", "序号");
            this.基本配置_过滤表.Columns.Add("过滤地址", "过滤地址");
            this.基本配置_过滤表.Dock = DockStyle.Fill;
            this.基本配置_过滤表.Name = "基本配置_过滤表";
            //
            // Form1
            //
            this.ClientSize = new System.Drawing.Size(1100, 680);
            this.Controls.Add(this.标签);
            this.Name = "Form1";
            this.Text = "EtherCAT网关";
            this.ResumeLayout(false);
        }

        private TabControl 标签;
        private TabPage tabPage_EtherCAT网关;
        private TabPage tabPage_设备列表;
        private TabPage tabPage_基本配置;
        private DataGridView EtherCAT网关_COM口参数表;
        private DataGridView EtherCAT网关_COM口命令表;
        private DataGridViewComboBoxColumn 功能码;
        private FlowLayoutPanel 设置栏;
        private TextBox textBox_EtherCAT站号;
        private TextBox textBox_RTU超时时间;
        private ComboBox comboBox_输出保持;
        private ComboBox comboBox_数据流保持;
        private TextBox textBox_XML名称;
        private Button Button_导出CSV;
        private Button Button_生成;
        private TextBox textBox_信息提示3;
        private ComboBox comboBox_主机IP地址表;
        private DataGridView 设备列表;
        private DataGridView IP地址_参数列表;
        private DataGridView 基本配置_设备列表;
        private DataGridView 基本配置_带宽表;
        private DataGridView 基本配置_过滤表;
    }
}
