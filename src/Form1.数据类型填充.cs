/*
 * Fills the data-type slots behind the generated PDO layout. Each Get_ method points the shared
 * cursor 内存编号 at a fixed slot, or at a base slot plus a command row index. It then passes entry
 * names and types to 填充EC_DataTypes_Obiect, which builds the subitems, their bit offsets and the
 * record's total size. 填充映射数据类型 is the variant for mapping records, where every entry is a UDINT.
 * Per-command entries come from 获取RTU命令PDO条目, which reads a row's function code, start address,
 * count and name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 网关
{
    public partial class Form1 : Form
    {
        // SM 输入参数，与 DT1C32 结构相同。生成器在 DT1C32 之后紧接着调用，故取槽 3 的内容
        public void Get_EC_DataTypes_Obiect_DT1C33()
        {
            // Struct assignment copies field values, so the SubItem arrays stay shared with slot 3
            // and only Name is replaced. Slot 3 must be filled before this call, and a later
            // change to an array element shows in both records.
            内存编号 = 4;
            EC_DataTypes_Obiect_DTxxxx[内存编号] = EC_DataTypes_Obiect_DTxxxx[3];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
        }

        // CH_Null RxPdo 的映射类型
        public void Get_EC_DataTypes_Obiect_DT1600()
        {
            // One mapping entry at bit 16, 32 bits wide, so BitSize is 16 + 32 = 48.
            内存编号 = 15;
            填充映射数据类型(1);
        }

        // CH_Null TxPdo 的映射类型
        public void Get_EC_DataTypes_Obiect_DT1A00()
        {
            内存编号 = 151;
            填充映射数据类型(1);
        }

        // CH_Null 的输入数据
        public void Get_EC_DataTypes_Obiect_DT6000()
        {
            内存编号 = 287;
            // One PdoMapping UINT at bit 16 gives BitSize 16 + 16 = 32.
            填充EC_DataTypes_Obiect(new[] { "RTU_Null" }, new[] { "UINT" }, true);
        }

        // DT16A2 的输入侧，条件相同
        public void Get_EC_DataTypes_Obiect_DT1AA2()
        {
            // When the condition is false, nothing is written to the slot.
            if (有15_16_03_04命令())
            {
                内存编号 = 281;
                填充映射数据类型(1);
            }
        }

        // DT70B2 的输入侧，条件相同
        public void Get_EC_DataTypes_Obiect_DT60B2()
        {
            if (有15_16_03_04命令())
            {
                内存编号 = 417;
                // A single USINT from bit 16 gives BitSize 16 + 8 = 24.
                填充EC_DataTypes_Obiect(new[] { "Padd-TX-bytes" }, new[] { "USINT" }, true);
            }
        }

        // 模块化设备（ProfileNo 5001）
        public void Get_EC_DataTypes_Obiect_DTF000()
        {
            内存编号 = 561;
            // Two UINTs at bits 16 and 32 give BitSize 48. Without PdoMapping, every subitem
            // carries two flags.
            填充EC_DataTypes_Obiect(new[] { "Index distance", "Maximum number of modules" }, new[] { "UINT", "UINT" }, false);
        }

        // 每条写命令 n 的 RxPdo 0x1610+n、每条读命令的 TxPdo 0x1A10+n 的映射类型，每个 PDO 条目一个 UDINT
        public void Get_EC_DataTypes_Obiect_DT1610_DT1A10()
        {
            填充每条命令的数据类型(DT1610内存起始编号, DT1A10内存起始编号, true);
        }

        // 写命令 n 的输出对象 0x7020+n、读命令的输入对象 0x6020+n，子项即该命令的各 PDO 条目
        public void Get_EC_DataTypes_Obiect_DT7020_DT6020()
        {
            填充每条命令的数据类型(DT7020内存起始编号, DT6020内存起始编号, false);
        }

        // 对生成器 PDO 循环所到的每一命令行 n，填槽 写起始编号 + n 或 读起始编号 + n
        void 填充每条命令的数据类型(int 写起始编号, int 读起始编号, bool 映射)
        {
            // The loop stops at the grid's trailing new-row line (RowCount - 1) or at the first
            // row whose 序号 cell is empty, so rows after a blank row are ignored.
            for (int n = 0; n < EtherCAT网关_COM口命令表.RowCount - 1 && Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[0].Value) != ""; n++)
            {
                List<string> 名称 = new List<string>(), 类型 = new List<string>();
                string 方向 = 获取RTU命令PDO条目(n, 名称, 类型);
                if (方向 != null)
                {
                    // The slot follows the row index, not a count per direction. With rows 05, 16
                    // and 03, the builders fill write slots +0 and +1 and read slot +2, and leave
                    // the rest untouched.
                    内存编号 = (方向 == "Q" ? 写起始编号 : 读起始编号) + n;
                    // A mapping record gets one UDINT per entry; an object record gets the
                    // entries' own types, each flagged PdoMapping.
                    if (映射)
                        填充映射数据类型(名称.Count);
                    else
                        填充EC_DataTypes_Obiect(名称, 类型, true);
                }
            }
        }

        // 命令行 n 的 PDO 条目，与生成器 RxPdo/TxPdo 循环写出的条目同名同类型同数量。
        // 返回 "Q"（写命令）、"I"（读命令），其他功能码返回 null
        string 获取RTU命令PDO条目(int n, List<string> 名称, List<string> 类型)
        {
            DataGridViewRow 行 = EtherCAT网关_COM口命令表.Rows[n];
            // Column 4 is the function code; an empty cell reads as "".
            string 功能码 = Convert.ToString(行.Cells[4].Value);
            bool 单个 = 功能码 == g_MB指令_05_Write_Coil || 功能码 == g_MB指令_06_Write_Register;
            bool 位 = 功能码 == g_MB指令_05_Write_Coil || 功能码 == g_MB指令_15_Write_Coils || 功能码 == g_MB指令_01_Read_Coils || 功能码 == g_MB指令_02_Read_Status;
            string 方向;
            // Direction comes from the function code alone: 05, 06, 15 and 16 write (Q), and 01,
            // 02, 03 and 04 read (I). Anything else returns null before the quantity cell is read,
            // so a row holding only its 序号 is skipped without an exception.
            if (单个 || 功能码 == g_MB指令_15_Write_Coils || 功能码 == g_MB指令_16_Write_Registers)
                方向 = "Q";
            else if (位 || 功能码 == g_MB指令_03_Read_Hold_Registers || 功能码 == g_MB指令_04_Read_Input_Registers)
                方向 = "I";
            else
                return null;

            // 单个线圈占 1 位并补满 16 位；多个线圈按 16 位取整；寄存器每个一个 UINT，单个寄存器固定 1 个
            double 数量 = double.Parse(行.Cells[6].Value.ToString());
            // The quantity cell must hold a number: a null cell throws on ToString, and
            // non-numeric text throws FormatException. For 05 and 06 the count is replaced by 1.
            double 有效数量 = 单个 ? 1 : 数量;
            // Bit commands round up to whole 16-bit words: 10 coils give 16 × ceil(10/16) = 16
            // entries, and 17 give 32. Register commands use the count as is, so 3 gives 3.
            int 条目数 = 位 ? Convert.ToInt32(16 * Math.Ceiling(有效数量 / 16)) : Convert.ToInt32(有效数量);
            // For example, name B with function 16 gives "RTU-B-QW/", and name A with function 05
            // gives "RTU-A-Q/".
            string 前缀 = "RTU-" + Convert.ToString(行.Cells[7].Value) + "-" + 方向 + (位 ? "/" : "W/");
            for (short nn = 0; nn < 条目数; nn++)
            {
                // Real entries are R followed by start + nn as an int, so start 40000 and nn 16
                // give R40016; a single 05/06 write uses the start alone. Padding counts from 0,
                // so 10 coils in 16 entries end with Padd5 (15 - 10).
                if (nn < 有效数量)
                    名称.Add(前缀 + "R" + (单个 ? 行.Cells[5].Value.ToString() : (Convert.ToInt32(行.Cells[5].Value.ToString()) + nn).ToString()));
                else
                    名称.Add(前缀 + "Padd" + (nn - 有效数量).ToString());
                类型.Add(位 ? "BOOL" : "UINT");
            }
            return 方向;
        }

        // 条件同 DT16A2、DT70B2：表中（到第一行空行为止）有功能码 15、16、03 或 04 的命令
        bool 有15_16_03_04命令()
        {
            // Uses the same bounds as the fill loop, so the condition sees exactly the rows that
            // get slots.
            for (int i = 0; i < EtherCAT网关_COM口命令表.RowCount - 1 && Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[0].Value) != ""; i++)
            {
                string 功能码 = Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value);
                if (功能码 == g_MB指令_15_Write_Coils || 功能码 == g_MB指令_16_Write_Registers
                 || 功能码 == g_MB指令_03_Read_Hold_Registers || 功能码 == g_MB指令_04_Read_Input_Registers)
                    return true;
            }
            return false;
        }

        // DT16A0 的布局：条目数个 UDINT 映射条目 "SubIndex 001"...
        void 填充映射数据类型(int 条目数)
        {
            List<string> 名称 = new List<string>(), 类型 = new List<string>();
            // For example, 2 entries give SubIndex 001 and 002, 32 bits each, for BitSize 16 + 64
            // = 80; 16 entries give 16 + 512 = 528.
            for (int i = 1; i <= 条目数; i++)
            {
                名称.Add("SubIndex " + i.ToString("000"));
                类型.Add("UDINT");
            }
            填充EC_DataTypes_Obiect(名称, 类型, false);
        }

        // 填充槽 内存编号：子项 0 为 USINT "SubIndex number"（位 0），其后各条目从位 16 起紧接排列，
        // BitSize 为最后一项的偏移加其位数。各项 Access ro、Category o，PdoMapping 为真时条目另加 PdoMapping T
        void 填充EC_DataTypes_Obiect(IList<string> 条目名称, IList<string> 条目类型, bool PdoMapping)
        {
            // The parallel name array must already hold this slot's name.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
            // The +1 is subitem 0. An empty list gives one subitem and BitSize 0 + 8 = 8.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = Convert.ToInt16(条目名称.Count + 1);
            int 数量 = EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new Int16[数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new Int16[数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new Int16[数量];
            // Flag arrays are sized [subitem, Flay数量], one row per subitem.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = new Int16[数量, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name = new string[数量, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type = new string[数量, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[数量, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[数量, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0]);
            // Subitem 0 keeps offset 0 from array initialisation, and the first entry starts at
            // bit 16, not 8. Convert.ToInt16 throws OverflowException once an offset passes 32767.
            Int16 位偏移 = 16;
            for (int i = 1; i < 数量; i++)
            {
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[i] = 条目名称[i - 1];
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i] = 条目类型[i - 1];
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[i] = GetBitSize(条目类型[i - 1]);
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[i] = 位偏移;
                位偏移 = Convert.ToInt16(位偏移 + EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[i]);
            }
            for (int i = 0; i < 数量; i++)
            {
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[i] = "Flags";
                // All three flags are stored for every subitem, and this length marks how many
                // count. Subitem 0 and records built without PdoMapping leave out PdoMapping T.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[i] = Convert.ToInt16(PdoMapping && i > 0 ? 3 : 2);
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 0] = "Access";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 1] = "Category";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 2] = "PdoMapping";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 0] = "ro";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 1] = "o";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 2] = "T";
            }
            // For example, sixteen BOOL entries end at offset 31 with width 1, so BitSize is 31 +
            // 1 = 32.
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = (EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[数量 - 1] + EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[数量 - 1]).ToString();
        }
    }
}
