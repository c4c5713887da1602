/*
 * Holds the fixed tables that the ESI generator draws on. The eight Modbus function-code labels
 * fill the command grid's combo column, and the PDO builders compare against them. Also here are
 * the vendor and device identity strings and the slot layout of two parallel 563-slot arrays of
 * data-type and object records. Builders choose a slot by setting the shared cursor 内存编号, then
 * fill EC_DataTypes_Obiect_DTxxxx at that index, taking the slot's name from the parallel name
 * array. GetBitSize turns a basic type name into the width those builders need.
 */
using System;
using System.Windows.Forms;

namespace 网关
{
    // 数据类型表的一个槽：结构类型及其子项，子项的 Flags 按 [子项, 第几个Flag] 存放
    public struct EC_DataTypes_Obiect
    {
        public string Name;
        public string BitSize;
        /// <summary>
        /// Count of subitems including subitem 0; every SubItem_* array and the first dimension of
        /// every Flags_* array has this length.
        /// </summary>
        public Int16 SubItem;
        public string[] SubItem_Name;
        public string[] SubItem_Type;
        public Int16[] SubItem_BitSize;
        public Int16[] SubItem_BitOffs;
        public string[] SubItem_Flags;
        /// <summary>
        /// How many of the Flay数量 flag columns of each subitem are in use, 2 or 3 as the builders
        /// fill them.
        /// </summary>
        public Int16[] SubItem_Flags_Lengh;
        public Int16[,] Flags_Name_SetAttribute_Lengh;
        /// <summary>
        /// Rows are subitems and columns are flags, so [i, 0] is the Access name of subitem i.
        /// </summary>
        public string[,] Flags_Name;
        public string[,] Flags_Type;
        public string[,] Flags_Name_SetAttribute;
        public string[,] Flags_Type_SetAttribute;
    }

    // 对象表的一个槽：对象及其子项的默认值和 Flags
    public struct EC_Objects_Obiect
    {
        public string Index;
        public string Name;
        public string Type;
        public Int16 BitSize;
        public string Info;
        public string Info_DefaultData;
        /// <summary>
        /// Number of subitems that the SubItem_Name, SubItem_Info and SubItem_DefaultData arrays
        /// describe.
        /// </summary>
        public Int16 SubItem;
        public string[] SubItem_Name;
        public string[] SubItem_Info;
        public string[] SubItem_DefaultData;
        public string Index_Flags;
        public Int16 Index_Flags_Lengh;
        public Int16 Flags_Name_SetAttribute_Lengh;
        public string[] Flags_Name;
        public string[] Flags_Name_SetAttribute;
        public string[] Flags_Type;
        public string[] Flags_Type_SetAttribute;
    }

    // 数组类型
    public struct EC_DataTypes_ARR
    {
        public string Name;
        public string BaseType;
        public string BitSize;
        public string ArrayInfo;
        public Int16 LBound;
        public Int16 Elements;
    }

    // 基本类型
    public struct EC_DataTypes_Basic
    {
        public string Name;
        public string BitSize;
    }

    public partial class Form1 : Form
    {
        // 命令表功能码列的八个选项
        public const string g_MB指令_01_Read_Coils = "01 Read Coils";
        public const string g_MB指令_02_Read_Status = "02 Read Status";
        public const string g_MB指令_03_Read_Hold_Registers = "03 Read Hold Registers";
        public const string g_MB指令_04_Read_Input_Registers = "04 Read Input Registers";
        public const string g_MB指令_05_Write_Coil = "05 Write Coil";
        public const string g_MB指令_06_Write_Register = "06 Write Register";
        public const string g_MB指令_15_Write_Coils = "15 Write Coils";
        public const string g_MB指令_16_Write_Registers = "16 Write Registers";

        /// <summary>
        /// DT16A2, DT1AA2, DT70B2 and DT60B2 are filled only when the command table holds a 15, 16,
        /// 03 or 04 command.
        /// </summary>
        public const string g_DataTypes_Obiect_DT1018 = "DT1018";
        public const string g_DataTypes_Obiect_DT1C00 = "DT1C00";
        public const string g_DataTypes_Obiect_DT10F1 = "DT10F1";
        public const string g_DataTypes_Obiect_DT1C32 = "DT1C32";
        public const string g_DataTypes_Obiect_DT1C33 = "DT1C33";
        public const string g_DataTypes_Obiect_DT1600 = "DT1600";
        public const string g_DataTypes_Obiect_DT1A00 = "DT1A00";
        public const string g_DataTypes_Obiect_DT1AA2 = "DT1AA2";
        public const string g_DataTypes_Obiect_DT6000 = "DT6000";
        public const string g_DataTypes_Obiect_DT60B2 = "DT60B2";
        public const string g_DataTypes_Obiect_DTF000 = "DTF000";
        public const string g_DataTypes_Obiect_DT16A0 = "DT16A0";
        public const string g_DataTypes_Obiect_DT16A2 = "DT16A2";
        public const string g_DataTypes_Obiect_DT1AA1 = "DT1AA1";
        public const string g_DataTypes_Obiect_DT60B1 = "DT60B1";
        public const string g_DataTypes_Obiect_DT7000 = "DT7000";
        public const string g_DataTypes_Obiect_DT70B0 = "DT70B0";
        public const string g_DataTypes_Obiect_DT70B2 = "DT70B2";
        public const string g_DataTypes_Obiect_DT1C12 = "DT1C12";
        public const string g_DataTypes_Obiect_DT1C13 = "DT1C13";
        public const string g_DataTypes_Obiect_DTF010 = "DTF010";

        // 厂商与设备：Id、ProductCode、RevisionNo 与对象 0x1018 的默认值一致，设备名与 0x1008 的默认值一致
        public const string g_vendor_Id = "#x00000010";
        public const string g_vendor_Name = "EtherCAT Gateway";
        public const string g_vendor_URL = "";
        // 16x14 的空白单色 BMP（十六进制），暂无图标
        public const string g_vendor_ImageData16x14 = "424D76000000000000003E00000028000000100000000E00000001000100000000003800000000000000000000000000000000000000FFFFFF0000000000"
            + "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
        public const string g_Descriptions_Groups = "Gateway";
        /// <summary>
        /// Eleven characters long, so object #x1008 uses STRING(11) at 88 bits; it also forms the
        /// default file-name suffix.
        /// </summary>
        public const string g_Device_Name = "GW1_EC_MR06";
        /// <summary>
        /// The tests expect the vendor id, product code and revision in #x1018's default data with
        /// byte order reversed, e.g. 717B0265 for this code.
        /// </summary>
        public const string g_Device_ProductCode = "#x65027B71";
        public const string g_Device_RevisionNo = "#x00020111";
        public const string g_Device_Eeprom_Lengh = "2048";
        public const string g_Device_Eeprom_ConfigData = "05060344640000";
        // Eeprom 中 Modbus 配置注释的起始标记
        public const string ModbusComment解析标记 = "ModbusComment";

        // 数据类型表的槽：0-4 固定类型，DT1600(15) 之后是每条命令一个槽的 DT1610 段，
        // DT1A00(151)、DT6000(287)、DT7000(423) 之后同样各接一段，见 分配EC_DataTypes_Obiect_名称
        public const int Modbus指令数量 = 128;
        /// <summary>
        /// Length of both the data-type and the object arrays and of their name arrays.
        /// </summary>
        public const int DataTypes数量 = 563;
        public const int DT1610内存起始编号 = 16;
        public const int DT1A10内存起始编号 = 152;
        public const int DT6020内存起始编号 = 288;
        public const int DT7020内存起始编号 = 424;
        // 对象表的槽，0 为 #x1018
        public const int DT1000内存起始编号 = 6;
        public const int DT1001内存起始编号 = 7;
        public const int DT1008内存起始编号 = 8;
        public const int DT1009内存起始编号 = 9;
        public const int DT100A内存起始编号 = 10;
        // 每个子项最多的 Flag 数：Access、Category、PdoMapping
        public const int Flay数量 = 3;
        /// <summary>
        /// Shared cursor. Every Get_ builder sets it to its slot, and the fill helpers then read it
        /// instead of taking a slot parameter. A helper called without that step writes into
        /// whatever slot the last builder chose.
        /// </summary>
        public int 内存编号;

        public EC_DataTypes_Obiect[] EC_DataTypes_Obiect_DTxxxx = new EC_DataTypes_Obiect[DataTypes数量];
        public string[] EC_DataTypes_Obiect_名称 = new string[DataTypes数量];
        /// <summary>
        /// Indexed by the DT1000内存起始编号-style constants, not by the data-type slot numbers.
        /// </summary>
        public EC_Objects_Obiect[] EC_Objects_Obiect_DTxxxx = new EC_Objects_Obiect[DataTypes数量];
        public string[] EC_Objects_Obiect_名称 = new string[DataTypes数量];
        // 0 DT1C00ARR, 1 DT1C12ARR, 2 DT1C13ARR, 3 DTF010ARR
        public EC_DataTypes_ARR[] EC_DataTypes_ARR_XXXX = new EC_DataTypes_ARR[4];

        /// <summary>
        /// Must equal the length of EC_DataTypes_BasicType, because GetBitSize searches only this
        /// many entries.
        /// </summary>
        public const int EC_DataTypes_Basic生成数量 = 6;
        public EC_DataTypes_Basic[] EC_DataTypes_BasicType =
        {
            new EC_DataTypes_Basic { Name = "BOOL", BitSize = "1" },
            new EC_DataTypes_Basic { Name = "USINT", BitSize = "8" },
            new EC_DataTypes_Basic { Name = "UINT", BitSize = "16" },
            new EC_DataTypes_Basic { Name = "UDINT", BitSize = "32" },
            new EC_DataTypes_Basic { Name = "STRING(10)", BitSize = "80" },
            new EC_DataTypes_Basic { Name = "STRING(11)", BitSize = "88" },
        };

        // PDO 地址，由生成器写入
        public int Dx1610地址, Dx7020地址, Dx1A10地址, Dx6020地址;

        /// <summary>
        /// Index i holds the address shown in item i of comboBox_主机IP地址表.
        /// </summary>
        public string[] 保存主机IP地址表 = new string[128];

        // 基本类型的位数，取自 EC_DataTypes_BasicType
        public Int16 GetBitSize(string 类型)
        {
            // The match is exact and case-sensitive: "UDINT" gives 32, while "udint" or any name
            // outside the table falls through.
            for (int n = 0; n < EC_DataTypes_Basic生成数量; n++)
            {
                if (EC_DataTypes_BasicType[n].Name == 类型)
                {
                    return Convert.ToInt16(EC_DataTypes_BasicType[n].BitSize);
                }
            }
            // A zero width makes a subitem take no bits, so the next subitem gets the same offset.
            return 0;
        }
    }
}
