/*
 * Fills four slots of the EC_DataTypes_Obiect_DTxxxx table from the rows of the EtherCAT网关_COM口命令表
 * grid, with one method for each slot. Each method first stores its slot number in the shared
 * field 内存编号 and sends every later read and write through it, so that field must not change while
 * a method runs. Three methods size their entry from the count of leading non-empty grid rows,
 * rounded up to a multiple of eight, plus one for subindex 0. The DT16A2 builder instead adds a
 * single UDINT subindex, and only when one of four g_MB指令 command values appears in the grid. Each
 * entry that is built gets a name, type, bit size, bit offset and flag set for every subindex,
 * plus a total BitSize string.
 */
using System;
using System.Windows.Forms;

namespace 网关
{
    //********************************************************************
    public partial class Form1 : Form
    {
        //********************************************************************
        public void Get_EC_DataTypes_Obiect_DT16A0()
        {
            // Every statement below indexes the table through this field, so this assignment must
            // come first.
            内存编号 = 0x0090;
            // The display name comes from the parallel name table at the same slot.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
            Int16 RTU命令行数 = 0;
            // Counts commands from the top of the table and stops at the first row whose first
            // cell is empty, so rows after a gap are never counted. The last grid row is never
            // read. A first cell whose Value is null counts as empty.
            for (Int16 i = 0; i < EtherCAT网关_COM口命令表.RowCount - 1; i++)
            {
                if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[0].Value) == "")
                    break;
                RTU命令行数++;
            }
            Int16 RTU输入通道寄存状态字, RTU输入通道寄存状态字总数;
            // Set to 1 when a partial group of eight rows is left over, so the count below rounds
            // up to the next multiple of eight.
            if (RTU命令行数 % 8 > 0)
                RTU输入通道寄存状态字 = 1;
            else
                RTU输入通道寄存状态字 = 0;

            // Fixed at 1, which accounts for subindex 0 alone.
            RTU输入通道寄存状态字总数 = 1;

            // SubItem is 1 + ceil(n/8)*8, where n is the row count. For n = 10: 10 % 8 = 2 gives
            // 1, and 10 / 8 = 1, so (1 + 1) * 8 + 1 = 17. For n = 16 the result is also 17. For n
            // = 0 it is 1, which leaves only subindex 0.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = Convert.ToInt16(RTU输入通道寄存状态字总数 + (RTU输入通道寄存状态字 + RTU命令行数 / 8) * 8);
            // Each allocation replaces any arrays from an earlier call, so rebuilding discards the
            // old contents. All per-subindex arrays have length SubItem, and the two-dimensional
            // ones have Flay数量 columns.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            // The two SetAttribute string arrays are only allocated here, and their elements stay
            // null.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            // Subindex 0 always sits at bit offset 0 and has type USINT.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0]);
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;
            // Subindices 1 to SubItem-1 are all UDINT. When SubItem is 1 the loop does not run.
            for (ushort i = 1; i < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; i++)
            {
                // The "000" format pads to three digits, so 7 becomes "SubIndex 007". Values of
                // 1000 or more print with more digits.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[i] = "SubIndex " + i.ToString("000");
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i] = "UDINT";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[i] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i]);
                // Offsets start at a fixed 16, no matter what GetBitSize returns for subindex 0.
                // With a UDINT size s, subindex 3 lands at 16 + 2s. Convert.ToInt16 throws
                // OverflowException if the result exceeds Int16.MaxValue.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[i] = Convert.ToInt16(16 + (i - 1) * GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i]));
            }
            // The total size is the end of the last subindex, stored as a string. With SubItem 1
            // it is 0 plus the USINT size.
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = (
                      EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1]
                    + GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1])).ToString();
            // Every subindex, including 0, gets the same two flags. Flay数量 must be at least 2, or
            // the column index 1 below throws IndexOutOfRangeException.
            for (ushort i = 0; i < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; i++)
            {
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[i] = "Flags";
                // The value 2 matches the two flag columns filled below.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[i] = 2;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, 0] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, 1] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 0] = "Access";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 1] = "Category";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 0] = "ro";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 1] = "o";
            }
        }
        //********************************************************************
        public void Get_EC_DataTypes_Obiect_DT16A2()
        {
            // Same slot-selection step as the other builders, for a different slot.
            内存编号 = 0x0091;
            // Serves both as a found flag and as the number of extra subindices added after
            // subindex 0.
            Int16 RTU输入通道寄存状态字 = 0;
            // Scans the same leading rows as the count loops: it stops at the first empty first
            // cell and never reads the last grid row.
            for (Int16 i = 0; i < EtherCAT网关_COM口命令表.RowCount - 1; i++)
            {
                if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[0].Value) == "")
                    break;
                // Compares the text of column 4 with four command constants. The first match ends
                // the scan, because one match is enough.
                if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value) == g_MB指令_15_Write_Coils ||
                    Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value) == g_MB指令_16_Write_Registers ||
                    Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value) == g_MB指令_03_Read_Hold_Registers ||
                    Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value) == g_MB指令_04_Read_Input_Registers)
                {
                    RTU输入通道寄存状态字 = 1;
                    break;
                }
            }
            // When no row matches, the method returns without touching this slot, so its Name and
            // arrays keep whatever values they held before.
            if (RTU输入通道寄存状态字 == 1)
            {
                EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
                // Always 2 here: subindex 0 as USINT, and subindex 1 as UDINT at offset 16.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = Convert.ToInt16(1 + RTU输入通道寄存状态字);
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0]);
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;
                // Runs exactly once, for i = 1.
                for (ushort i = 1; i < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; i++)
                {
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[i] = "SubIndex " + i.ToString("000");
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i] = "UDINT";
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[i] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i]);
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[i] = Convert.ToInt16(16 + (i - 1) * GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i]));
                }
                // Evaluates to 16 plus the UDINT size.
                EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = (
                          EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1]
                        + GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1])).ToString();
                // Both subindices get the same two Access/Category flags.
                for (ushort i = 0; i < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; i++)
                {
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[i] = "Flags";
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[i] = 2;
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, 0] = 0;
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, 1] = 0;
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 0] = "Access";
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 1] = "Category";
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 0] = "ro";
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 1] = "o";
                }
            }
        }
        //********************************************************************
        public void Get_EC_DataTypes_Obiect_DT1AA1()
        {
            // Builds an entry the same way as Get_EC_DataTypes_Obiect_DT16A0, but for slot 0x0118.
            // The two copies are separate, so a change to one is not reflected in the other.
            内存编号 = 0x0118;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
            Int16 RTU命令行数 = 0;
            // Counts leading rows up to the first empty first cell, excluding the last grid row,
            // the same as the DT16A0 builder.
            for (Int16 i = 0; i < EtherCAT网关_COM口命令表.RowCount - 1; i++)
            {
                if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[0].Value) == "")
                    break;
                RTU命令行数++;
            }
            Int16 RTU输入通道寄存状态字, RTU输入通道寄存状态字总数;
            if (RTU命令行数 % 8 > 0)
                RTU输入通道寄存状态字 = 1;
            else
                RTU输入通道寄存状态字 = 0;

            RTU输入通道寄存状态字总数 = 1;

            // Same rounding: for n = 10 rows, SubItem = 17; for n = 0, SubItem = 1.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = Convert.ToInt16(RTU输入通道寄存状态字总数 + (RTU输入通道寄存状态字 + RTU命令行数 / 8) * 8);
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0]);
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;
            for (ushort i = 1; i < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; i++)
            {
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[i] = "SubIndex " + i.ToString("000");
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i] = "UDINT";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[i] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i]);
                // UDINT subindices are packed back to back from bit 16.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[i] = Convert.ToInt16(16 + (i - 1) * GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i]));
            }
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = (
                      EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1]
                    + GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1])).ToString();
            for (ushort i = 0; i < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; i++)
            {
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[i] = "Flags";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[i] = 2;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, 0] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, 1] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 0] = "Access";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 1] = "Category";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 0] = "ro";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 1] = "o";
            }
        }
        //********************************************************************
        public void Get_EC_DataTypes_Obiect_DT60B1()
        {
            // Slot for the per-row status entry, which uses BOOL subindices.
            内存编号 = 0x01A0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
            Int16 RTU命令行数 = 0;
            for (Int16 i = 0; i < EtherCAT网关_COM口命令表.RowCount - 1; i++)
            {
                if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[0].Value) == "")
                    break;
                RTU命令行数++;
            }
            Int16 RTU输入通道寄存状态字, RTU输入通道寄存状态字总数;
            if (RTU命令行数 % 8 > 0)
                RTU输入通道寄存状态字 = 1;
            else
                RTU输入通道寄存状态字 = 0;

            RTU输入通道寄存状态字总数 = 1;

            // Uses the same count formula, so the BOOL subindices are padded up to a multiple of
            // eight after subindex 0.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = Convert.ToInt16(RTU输入通道寄存状态字总数 + (RTU输入通道寄存状态字 + RTU命令行数 / 8) * 8);
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0]);
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;
            for (ushort i = 1; i < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; i++)
            {
                // Subindex i takes its name from column 7 of grid row i-1, if that row is inside
                // the scanned range and has a non-empty first cell. This test checks the row
                // itself rather than the leading count, so a non-empty row after a gap still gets
                // a column-7 name. A null column-7 cell gives "RTU--status".
                if ((i - 1) < EtherCAT网关_COM口命令表.RowCount - 1
                && Convert.ToString(EtherCAT网关_COM口命令表.Rows[i - 1].Cells[0].Value) != "")
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[i] = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[i - 1].Cells[7].Value) + "-status";
                else
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[i] = "RTU-status-Padd" + (i - RTU命令行数 - 1).ToString();
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i] = "BOOL";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[i] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i]);
                // One BOOL per subindex, laid out from bit 16 as 16 + (i-1) times the BOOL size.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[i] = Convert.ToInt16(16 + (i - 1) * GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i]));
            }
            // The total is the end offset of the last BOOL, padding included.
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = (
                      EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1]
                    + GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1])).ToString();
            // Subindex 0 gets only the two Access/Category flags. Its remaining length columns
            // keep their default of 0 from the allocation.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[0] = "Flags";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[0] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 1] = "Category";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 1] = "o";
            // Subindices 1 and up get a third flag, PdoMapping with value "T". This needs Flay数量
            // of at least 3, or the column index 2 throws IndexOutOfRangeException.
            for (ushort i = 1; i < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; i++)
            {
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[i] = "Flags";
                // The value 3 matches the three flag columns filled below.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[i] = 3;
                // Clears every Flay数量 column for this subindex, not only the three that are
                // filled.
                for (ushort j = 0; j < Flay数量; j++)
                {
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, j] = 0;
                }

                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 0] = "Access";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 1] = "Category";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 2] = "PdoMapping";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 0] = "ro";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 1] = "o";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 2] = "T";
            }
        }
        //********************************************************************
    }
}
