/*
 * Builds three entries of EC_DataTypes_Obiect_DTxxxx (slots 552, 553 and 559) and slot 1 of
 * EC_DataTypes_ARR_XXXX from the rows of the grid EtherCAT网关_COM口命令表, and each scan of the grid
 * stops at the first row whose column 0 is empty. Each method first sets the shared field 内存编号 and
 * then indexes every access through it, so a call overwrites whatever value an earlier call left
 * there. Each slot that gets built has the same shape: sub-item 0 is a USINT "SubIndex number" at
 * bit offset 0, later sub-items start at bit 16, and the type's BitSize is the last sub-item's
 * offset plus its size. Column 4 of a row is compared with the g_MB指令 function-code constants, and
 * column 7 supplies the per-bit names in slot 552. The per-sub-item arrays of a built slot are
 * reallocated on every call, so sub-items from an earlier, longer command list do not remain.
 */
using System;
using System.Windows.Forms;
namespace 网关
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds slot 552 with one BOOL sub-item per command row, padded with extra BOOL sub-items
        /// until the bits fill whole bytes.
        /// </summary>
        public void Get_EC_DataTypes_Obiect_DT70B0()
        {
            // 内存编号 is a field shared with the other builders, not a local, and every array access
            // below goes through it, so it must hold 552 before the first of them.
            内存编号 = 552; // 对应数据类型DT70B0的内存单元 552
            // 填充数据类型属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
            // 计算实例子实体数量
            Int16 RTU命令行数 = 0, 补齐字节, SubIndex项数;
            // Rows are counted only up to the first row whose column 0 is empty. RowCount - 1
            // leaves out the grid's new-row line. A null cell Value counts as empty.
            for (ushort k = 0; k < EtherCAT网关_COM口命令表.RowCount - 1; k++)
            {
                if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[k].Cells[0].Value) != "")
                {
                    RTU命令行数++; // 计算子项数量
                }
                else
                {
                    // Rows after the first empty column-0 row are never counted, even if they hold
                    // commands.
                    break;
                }
            }
            // Integer division below drops the partial byte, so this adds it back: 8 commands give
            // 0 and 9 give 1.
            if (RTU命令行数 % 8 > 0) // 补最高位1 
            {
                补齐字节 = 1;
            }
            else
            {
                补齐字节 = 0;
            }
            SubIndex项数 = 1;
            // Count is one SubIndex-number entry plus the command bits rounded up to whole bytes.
            // Example: 10 commands give 补齐字节 = 1 and 1 + (1 + 1) * 8 = 17 sub-items; 16 give
            // 1 + 2 * 8 = 17; none give 1.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = Convert.ToInt16(SubIndex项数 + (补齐字节 + RTU命令行数 / 8) * 8);
            // From here every per-sub-item array is allocated to exactly SubItem entries and
            // filled at indexes 0 to SubItem - 1 below.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            // The flag tables are two-dimensional: the first index is the sub-item and the second
            // is the flag slot, 0 to Flay数量 - 1.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            // Flags_Name_SetAttribute and Flags_Type_SetAttribute are allocated but this method
            // never writes to them, so their entries stay null.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            // 子类0 Index Name属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            // 子类0 Index Type属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
            // 子类0 Index BitSize属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0]);
            // 子类0 Index BitOffs属性   
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;

            // Sub-item z maps to grid row z - 1. The test z <= RowCount - 1 runs first and
            // short-circuits, so Rows[z - 1] is only read inside the grid. Bit offsets are 16 + (z
            // - 1) * GetBitSize("BOOL"), so the first bit sits at 16 whatever size sub-item 0 has.
            // If BOOL is 1 bit, 10 commands put sub-item 16 at offset 31 and the type's BitSize is
            // 32.
            for (ushort z = 1; z < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; z++)
            {
                // 子类z Index Name属性
                if (z <= EtherCAT网关_COM口命令表.RowCount - 1 && Convert.ToString(EtherCAT网关_COM口命令表.Rows[z - 1].Cells[0].Value) != "")
                {
                    // A null column-7 cell converts to an empty string here, which gives the name
                    // "RTU--Disable".
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[z] = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[z - 1].Cells[7].Value) + "-Disable";
                }
                else
                {
                    // Padding bits fill the last byte. The suffix z - RTU命令行数 - 1 counts from 0
                    // upward, so with 10 commands the sub-items 11 to 16 are named Padd0 to Padd5.
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[z] = "RTU-Disable-Padd" + (z - RTU命令行数 - 1).ToString();
                }
                // 子类z Index Type属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[z] = "BOOL";
                // 子类z Index BitSize属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[z] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[z]);
                // 子类z Index BitOffs属性   
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[z] = Convert.ToInt16(16 + (z - 1) * GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[z]));
            }
            // 主类DT70B0 BitSize属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = (EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1] + GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1])).ToString();
            // 子类0 Flags属性 名称
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[0] = "Flags";
            // SubItem_Flags_Lengh records how many of the Flay数量 flag columns hold entries: 2 for
            // sub-item 0 (Access, Category), 3 for each bit below (PdoMapping as well).
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[0] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 1] = "Category";
            // 子类0 Flags属性 属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 1] = "o";

            // With no command rows SubItem is 1, so this loop and the naming loop above do nothing
            // and slot 552 holds only sub-item 0.
            for (ushort z = 1; z < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; z++)
            {
                // 子类z Flags属性 名称
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[z] = "Flags";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[z] = 3;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[z, 0] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[z, 1] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[z, 2] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[z, 0] = "Access";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[z, 1] = "Category";
                // Column 2 is written for every bit sub-item, so Flay数量 must be at least 3 or this
                // throws IndexOutOfRangeException.
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[z, 2] = "PdoMapping";
                // 子类z Flags属性 属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[z, 0] = "ro";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[z, 1] = "o";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[z, 2] = "T";
            }
        }
        /// <summary>
        /// Builds slot 553 only when a row with function 15, 16, 03 or 04 comes before the first
        /// empty row; otherwise it returns without writing any part of slot 553, so that slot keeps
        /// what it held before.
        /// </summary>
        public void Get_EC_DataTypes_Obiect_DT70B2()
        {
            // 内存编号 stays 553 after this call even when the slot is not rebuilt.
            内存编号 = 553; // 对应数据类型DT70B2的内存单元 553
            int 填充字节数 = 0;
            for (ushort k = 0; k < EtherCAT网关_COM口命令表.RowCount - 1; k++)
            {
                // An empty column 0 ends the scan through the else branch, the same stopping rule
                // used in Get_EC_DataTypes_Obiect_DT70B0.
                if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[k].Cells[0].Value) != "")
                {
                    // Only function codes 15, 16, 03 and 04 add the padding byte. The first match
                    // ends the search, so 填充字节数 is never more than 1.
                    if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[k].Cells[4].Value) == g_MB指令_15_Write_Coils
                     || Convert.ToString(EtherCAT网关_COM口命令表.Rows[k].Cells[4].Value) == g_MB指令_16_Write_Registers
                     || Convert.ToString(EtherCAT网关_COM口命令表.Rows[k].Cells[4].Value) == g_MB指令_03_Read_Hold_Registers
                     || Convert.ToString(EtherCAT网关_COM口命令表.Rows[k].Cells[4].Value) == g_MB指令_04_Read_Input_Registers)
                    {
                        填充字节数 = 1; // 找到符合条件的命令
                        break; // 找到后直接跳出循环
                    }
                }
                else
                {
                    break;
                }
            }
            // The Name assignment is inside this branch too, so a slot that was never built also
            // has no name set here.
            if (填充字节数 == 1)
            {
                // 填充数据类型属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
                // 1 + 填充字节数 is always 2 here: SubIndex number plus one USINT padding byte.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = Convert.ToInt16(1 + 填充字节数);
                // SubItem is 2 at this point, so each array gets two entries and both loops below
                // run once, for index 1.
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
                // 子类0 Index Name属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
                // 子类0 Index Type属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
                // 子类0 Index BitSize属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0]);
                // 子类0 Index BitOffs属性   
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;
                // The single padding byte lands at 16 + 0 * size = 16, so the type's BitSize is 16
                // plus GetBitSize("USINT").
                for (ushort w = 1; w < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; w++)
                {
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[w] = "Padd-RX-bytes";
                    // 子类w Index Type属性
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[w] = "USINT";
                    // 子类w Index BitSize属性
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[w] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[w]);
                    // 子类w Index BitOffs属性   
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[w] = Convert.ToInt16(16 + (w - 1) * GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[w]));
                }
                // 主类DT70B2 BitSize属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = (EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1] + GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1])).ToString();
                // 子类0 Flags属性 名称
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[0] = "Flags";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[0] = 2;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 0] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 1] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 0] = "Access";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 1] = "Category";
                // 子类0 Flags属性 属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 0] = "ro";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 1] = "o";

                // The padding byte's flags differ from the bits of slot 552: Access is wr and
                // PdoMapping is r instead of ro and T.
                for (ushort z = 1; z < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; z++)
                {
                    // 子类z Flags属性 名称
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[z] = "Flags";
                    EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[z] = 3;
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[z, 0] = 0;
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[z, 1] = 0;
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[z, 2] = 0;
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[z, 0] = "Access";
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[z, 1] = "Category";
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[z, 2] = "PdoMapping";
                    // 子类z Flags属性 属性
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[z, 0] = "wr";
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[z, 1] = "o";
                    EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[z, 2] = "r";
                }
            }
        }
        /// <summary>
        /// Builds slot 559 with one array sub-item sized from the command list, then describes that
        /// array type in EC_DataTypes_ARR_XXXX[1]. Both parts come from the same 元素数, so they must
        /// be built together to agree in size.
        /// </summary>
        public void Get_EC_DataTypes_Obiect_DT1C12_1C12ARR()
        {
            // SyncManager_Output
            内存编号 = 559;//对应数据类型DOT1C12_1C12ARR的内存单元 559

            // 填充数据类型属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
            // 计算RTU-COIL和REG输入输出命令条数
            Int16 寄存器读 = 0; // RTU-REG 输入类型 1, RTU-COIL 输入类型 0
            Int16 写命令数 = 0; // RTU-REG 输出类型 1 和 RTU-COIL 输出类型 0
            // The empty-column-0 test is part of the loop condition, so the scan ends at the first
            // empty row just as the break does in the other two builders.
            for (ushort i = 0; i < EtherCAT网关_COM口命令表.RowCount - 1 && Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[0].Value) != ""; i++)
            {
                // Any register read sets 寄存器读 to 1; a coil or status read leaves it as it is.
                if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value) == g_MB指令_03_Read_Hold_Registers || Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value) == g_MB指令_04_Read_Input_Registers)
                {
                    寄存器读 = 1;
                }
                // Unlike 寄存器读, each matching write row adds one, so two function-16 rows and one
                // function-05 row give 写命令数 = 3.
                if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value) == g_MB指令_05_Write_Coil || Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value) == g_MB指令_06_Write_Register
                 || Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value) == g_MB指令_15_Write_Coils || Convert.ToString(EtherCAT网关_COM口命令表.Rows[i].Cells[4].Value) == g_MB指令_16_Write_Registers)
                {
                    写命令数++;
                }
            }
            // Element count 元素数 = 写命令数 + 1 + 寄存器读. The flag 寄存器读 is 1 when any register
            // read comes before the loop stopped, so it is 0 or 1 and not a count. Example: three
            // write commands and a read of registers give 3 + 1 + 1 = 5.
            Int16 元素数 = Convert.ToInt16(写命令数 + 1 + 寄存器读);
            // There are always two sub-items: the SubIndex number and a single Elements array,
            // whatever the value of 元素数.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = 2;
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
            // 子类0 Index Name属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            // 子类0 Index Type属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
            // 子类0 Index BitSize属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = GetBitSize(EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0]);
            // 子类0 Index BitOffs属性   
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;

            // With SubItem fixed at 2 this runs once, for l = 1. The Elements size is 元素数 * 16
            // worked out here directly, not through GetBitSize. With 元素数 = 5 that is 80 bits, and
            // the type's BitSize becomes 16 + 80 = 96. Convert.ToInt16 throws OverflowException
            // once the product passes 32767, that is above 2047 elements.
            for (ushort l = 1; l < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; l++)
            {
                // 子类l Index Name属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[l] = "Elements";
                // 子类l Index Type属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[l] = "DT1C12ARR";
                // 子类l Index BitSize属性  元素数*16（*16表示按字(2个字节)对齐）
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[l] = Convert.ToInt16(元素数 * 0x10);
                // 子类l Index BitOffs属性   
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[l] = 16;
            }
            // 主类DT1C12_1C12ARR BitSize属性
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = (EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1] + EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1]).ToString();
            // Unlike the other two builders, this loop starts at 0 and gives both sub-items the
            // same two flags, Access ro and Category o, with no PdoMapping.
            for (ushort z = 0; z < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; z++)
            {
                // 子类z Flags属性 名称
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[z] = "Flags";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[z] = 2;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[z, 0] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[z, 1] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[z, 0] = "Access";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[z, 1] = "Category";
                // 子类z Flags属性 属性
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[z, 0] = "ro";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[z, 1] = "o";
            }

            // DT1C12ARR数据类型属性
            EC_DataTypes_ARR_XXXX[1].Name = "DT1C12ARR";
            // The name matches SubItem_Type[1] of slot 559, which links the Elements sub-item to
            // this array description.
            EC_DataTypes_ARR_XXXX[1].BaseType = "UINT";
            // Must equal SubItem_BitSize[1] of object 559 (元素数 * 0x10). If the two are computed
            // differently, the array type and the object that holds it disagree in size.
            EC_DataTypes_ARR_XXXX[1].BitSize = (元素数 * GetBitSize(EC_DataTypes_ARR_XXXX[1].BaseType)).ToString();
            EC_DataTypes_ARR_XXXX[1].ArrayInfo = "ArrayInfo";
            // Array indices start at 1 and there are 元素数 elements, so the last index is 元素数.
            EC_DataTypes_ARR_XXXX[1].LBound = 1;
            // Because 元素数 includes the fixed + 1, the array has at least one element. With no
            // commands at all, Elements is 1, the Elements sub-item is 16 bits and slot 559's
            // BitSize is 32.
            EC_DataTypes_ARR_XXXX[1].Elements = 元素数;
        }
    }
}
