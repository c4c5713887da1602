/*
 * Builds data type descriptions from the command table on the form. Two methods scan the table for
 * Modbus read and write commands and size a two-subitem record and its element array from what
 * they find. The third fills a fixed four-element array type. Both record methods write through
 * the shared 内存编号 field, so they should run after the table is filled. A record and the array
 * entry it names are sized from the same element count and are rebuilt in the same call. The three
 * methods use slots 0, 2 and 3 of EC_DataTypes_ARR_XXXX.
 */
using System;
using System.Windows.Forms;

namespace 网关
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sizes record 560 by the number of read commands. The element count is the read count
        /// plus 2, plus one more when any read exists, so 0 reads give 2 elements and 3 reads give
        /// 6. Each element takes 16 bits after the 16-bit first subitem.
        /// </summary>
        public void Get_EC_DataTypes_Obiect_DT1C13_1C13ARR()
        {
            // 内存编号 is a shared field, not a local. It is overwritten here and every later line of
            // this method indexes by it, so its earlier value is lost.
            内存编号 = 560;//DT1C13
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];

            Int16 读命令数 = 0;
            Int16 元素数 = 0;
            // The scan stops at the first row whose first cell is empty or null (Convert.ToString
            // turns null into an empty string) and never reaches the table's last row. Only column
            // 4, the command, is compared.
            for (Int16 h = 0; h < (EtherCAT网关_COM口命令表.RowCount - 1) && Convert.ToString(EtherCAT网关_COM口命令表.Rows[h].Cells[0].Value) != ""; h++)
            {
                string sCmd = Convert.ToString(EtherCAT网关_COM口命令表.Rows[h].Cells[4].Value);
                if ((sCmd == g_MB指令_01_Read_Coils) ||
                (sCmd == g_MB指令_02_Read_Status) ||
                (sCmd == g_MB指令_03_Read_Hold_Registers) ||
                (sCmd == g_MB指令_04_Read_Input_Registers))
                {
                    读命令数++;
                }
            }
            // When reads are present the count gets one extra element beyond the two added in
            // every case.
            if (读命令数 == 0)
            {
                元素数 = Convert.ToInt16(读命令数 + 2);
            }
            else
            {
                元素数 = Convert.ToInt16(读命令数 + 2 + 1);
            }

            // There are two subitems: the count in subitem 0 and the whole array in subitem 1, so
            // the loop below runs exactly once.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = 2;//Number
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new Int16[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            // These two-dimensional arrays take Flay数量 columns, and the loop below writes columns
            // 0 and 1, so Flay数量 must be at least 2 or an IndexOutOfRangeException follows.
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
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[i] = "Elements";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i] = "DT1C13ARR";
                // Convert.ToInt16 throws OverflowException once the product passes 32767, that is,
                // above 2047 elements.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[i] = Convert.ToInt16(元素数 * 16);
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[i] = 16;
            }
            // The total size is the end of the last subitem: offset 16 plus 元素数 × 16, so 6
            // elements give 112 bits.
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize =
                (EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1] +
                  EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1]).ToString();
            for (ushort i = 0; i < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; i++)
            {
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[i] = "Flags";
                // Each subitem gets the same two flags, access "ro" and category "o". The length 2
                // matches the two flag columns filled below.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[i] = 2;//控制搜索次数
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, 0] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, 1] = 0;

                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 0] = "Access";//Flags
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 1] = "Category";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 0] = "ro";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 1] = "o";
            }
            //DT1C13ARR
            EC_DataTypes_ARR_XXXX[2].Name = "DT1C13ARR";
            EC_DataTypes_ARR_XXXX[2].BaseType = "UINT";
            // Unlike the subitem size above, this uses GetBitSize of the base type, so the two
            // sizes agree only while GetBitSize("UINT") returns 16.
            EC_DataTypes_ARR_XXXX[2].BitSize = (元素数 * GetBitSize(EC_DataTypes_ARR_XXXX[2].BaseType)).ToString();
            EC_DataTypes_ARR_XXXX[2].ArrayInfo = "ArrayInfo";
            EC_DataTypes_ARR_XXXX[2].LBound = 1;
            EC_DataTypes_ARR_XXXX[2].Elements = 元素数;//Number
        }
        /// <summary>
        /// Record 562 holds at most two elements, one if any read command exists and one if any
        /// write command exists, however many rows of each there are. With neither, the element
        /// count is 0 and the elements subitem is 0 bits long.
        /// </summary>
        public void Get_EC_DataTypes_Obiect_DTF010_F010ARR()
        {
            内存编号 = 562;//DTF010
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];

            Int16 有读命令 = 0;
            Int16 有写命令 = 0;
            Int16 元素数 = 0;
            for (Int16 h = 0; h < (EtherCAT网关_COM口命令表.RowCount - 1) && Convert.ToString(EtherCAT网关_COM口命令表.Rows[h].Cells[0].Value) != ""; h++)
            {
                string sCmd = Convert.ToString(EtherCAT网关_COM口命令表.Rows[h].Cells[4].Value);
                if ((sCmd == g_MB指令_01_Read_Coils) ||
                (sCmd == g_MB指令_02_Read_Status) ||
                (sCmd == g_MB指令_03_Read_Hold_Registers) ||
                (sCmd == g_MB指令_04_Read_Input_Registers))
                {
                    // Setting the flag instead of counting keeps reads to at most one element,
                    // whether one read row or many match.
                    有读命令 = 1;
                }
                if ((sCmd == g_MB指令_05_Write_Coil) ||
                (sCmd == g_MB指令_06_Write_Register) ||
                (sCmd == g_MB指令_15_Write_Coils) ||
                (sCmd == g_MB指令_16_Write_Registers))
                {
                    有写命令 = 1;
                }
            }
            // The result runs from 0 to 2. For example, one read row and two write rows give 1 + 1
            // = 2, so the elements subitem is 64 bits.
            元素数 = Convert.ToInt16(有读命令 + 有写命令);
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = 2;//Number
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
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[i] = "Elements";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[i] = "DTF010ARR";
                // Element data is 32 bits per UDINT element, as in the DTF010ARR size below.
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[i] = Convert.ToInt16(元素数 * 32);
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[i] = 16;
            }
            for (ushort i = 0; i < EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem; i++)
            {
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[i] = "Flags";
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[i] = 2;//控制搜索次数
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, 0] = 0;
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[i, 1] = 0;

                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 0] = "Access";//Flags
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[i, 1] = "Category";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 0] = "ro";
                EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[i, 1] = "o";
            }
            //DTF010ARR
            EC_DataTypes_ARR_XXXX[3].Name = "DTF010ARR";
            EC_DataTypes_ARR_XXXX[3].BaseType = "UDINT";
            // The record's total size, set after this entry, reuses this base type: 16 plus 元素数 ×
            // GetBitSize("UDINT"). For two elements that gives 80 if GetBitSize returns 32.
            EC_DataTypes_ARR_XXXX[3].BitSize = (元素数 * GetBitSize(EC_DataTypes_ARR_XXXX[3].BaseType)).ToString();
            EC_DataTypes_ARR_XXXX[3].ArrayInfo = "ArrayInfo";
            EC_DataTypes_ARR_XXXX[3].LBound = 1;
            EC_DataTypes_ARR_XXXX[3].Elements = 元素数;//Number

            //DTF010
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize =
                (EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 1] +
                (元素数 * GetBitSize(EC_DataTypes_ARR_XXXX[3].BaseType))).ToString();
        }
        /// <summary>
        /// This entry depends neither on the command table nor on 内存编号, and slot 0 is not written
        /// by the other methods, so it can run before or after them.
        /// </summary>
        public void Get_EC_DataTypes_ARR_DT1C00ARR()
        {
            //DT1C00ARR
            EC_DataTypes_ARR_XXXX[0].Name = "DT1C00ARR";
            EC_DataTypes_ARR_XXXX[0].BaseType = "USINT";
            // The size is a fixed string, not derived from GetBitSize, so it stays "32" for the 4
            // elements whatever GetBitSize returns for USINT.
            EC_DataTypes_ARR_XXXX[0].BitSize = "32";
            EC_DataTypes_ARR_XXXX[0].ArrayInfo = "ArrayInfo";
            EC_DataTypes_ARR_XXXX[0].LBound = 1;
            EC_DataTypes_ARR_XXXX[0].Elements = 4;//Number
        }
    }
}
