/*
 * Fills two fixed slots of the shared EC_DataTypes_Obiect_DTxxxx table, index 2 and index 3, with
 * hard-coded data-type descriptions. Each description holds a name taken from
 * EC_DataTypes_Obiect_名称 at the same index, a total bit size kept as a string, a sub-item count,
 * and parallel per-sub-item arrays of name, type, bit size and bit offset. Each sub-item can also
 * carry a row of flags in two-dimensional tables whose second dimension is Flay数量, each flag being
 * a name/value pair with optional attribute name/value pairs. Both methods first write the slot
 * number into the shared field 内存编号 and then index through it, so that field is left at 2 or 3
 * after a call. Every call allocates fresh arrays for its slot, so calling again replaces the
 * earlier contents rather than adding to them.
 */
using System;
using System.Windows.Forms;

namespace 网关
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Describes the three-sub-item type in slot 2: an 8-bit value at offset 0, a 32-bit value
        /// at 16 and a 16-bit value at 48, so the last one ends at 48 + 16 = 64, matching BitSize.
        /// </summary>
        public void Get_EC_DataTypes_Obiect_DT10F1()
        {
            // The shared index is set before any access, and EC_DataTypes_Obiect_DTxxxx and
            // EC_DataTypes_Obiect_名称 must both already reach index 2, or the lines that follow
            // throw.
            内存编号 = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
            // BitSize is stored as text, unlike the per-sub-item sizes, which are shorts.
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = "64";
            // SubItem is the length used for every per-sub-item array allocated below. Lowering it
            // without changing the hard-coded indices makes those writes throw, and raising it
            // leaves the extra slots at their defaults.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = 3;
            // Every per-entry array has exactly SubItem elements, indexed 0 to 2.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];

            //一维Element不定长
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            // SubItem_Flags_Lengh holds, per sub-item, the number of flag columns in use. It is
            // set to 2 below for each flagged sub-item, matching the Access and Category columns 0
            // and 1.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];

            //二维数组不定长
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            // This method never writes the two attribute tables, so every cell in them stays null.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[1] = "Local Error Reaction";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[2] = "Sync Error Counter Limit";

            // Each type name pairs with the bit size at the same index below: USINT with 8, UDINT
            // with 32 and UINT with 16.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[1] = "UDINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[2] = "UINT";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = 8;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[1] = 32;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[2] = 16;

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;
            // Sub-item 0 ends at bit 8, but sub-item 1 starts at 16, so bits 8 to 15 belong to no
            // sub-item.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[1] = 16;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[2] = 48;

            // Each flagged sub-item gets the label "Flags" here, and its flag row goes in the
            // two-dimensional tables at the same first index.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[0] = "Flags";
            //一维不定长Element赋予常整形变量或连续或整形变量

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[0] = 2;

            // Only column 0 of the attribute length is written. Column 1 keeps its default of 0,
            // so both columns read 0 and no attribute strings are set for this sub-item.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 1] = "Category";

            // Flags_Type holds the value for the flag named in the same cell of Flags_Name: Access
            // in column 0 gets "ro", and Category in column 1 gets a one-letter value.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 1] = "o";

            // Sub-items 1 and 2 repeat the flag layout of sub-item 0 exactly; only the first index
            // changes.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[1] = "Flags";

            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[1] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[1, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[1, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[1, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[1, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[1, 1] = "o";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[2] = "Flags";

            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[2] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[2, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[2, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[2, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[2, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[2, 1] = "o";

        }

        /// <summary>
        /// Describes the 33-sub-item type in slot 3. Only sub-items 0 to 2, 4 to 6, 8 to 12 and 32
        /// get a type, size, offset and flags. Indices 3, 7 and 13 to 31 get only an empty name, so
        /// their type and flag strings stay null and their size and offset stay 0, the array
        /// defaults.
        /// </summary>
        public void Get_EC_DataTypes_Obiect_DT1C32()
        {
            // Uses the same shared-index pattern as the slot-2 method; both tables must reach
            // index 3.
            内存编号 = 3;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = "488";
            // With 33 sub-items the valid indices run from 0 to 32, which is why the last entry in
            // every block below is written at index 32.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = 33;

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];

            //一维Element不定长
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];

            //二维数组不定长
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            // As in slot 2, the attribute tables span every sub-item, but only the [1,0] cell is
            // filled below.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[1] = "Synchronization Type";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[2] = "Cycle Time";
            // Slots 3 and 7 are given empty names and receive no other data in any later block.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[3] = "";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[4] = "Synchronization Types supported";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[5] = "Minimum Cycle Time";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[6] = "Calc and Copy Time";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[7] = "";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[8] = "Get Cycle Time";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[9] = "Delay Time";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[10] = "Sync0 Cycle Time";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[11] = "SM-Event Missed";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[12] = "Cycle Time Too Small";

            // Fills names 13 through 31 with empty strings: the upper bound is SubItem - 2, which
            // is 31 when SubItem is 33, so slot 32 is left for the last entry below.
            for (ushort i = 13; i <= EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem - 2; i++)
            {
                EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[i] = "";
            }
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[32] = "Sync Error";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[1] = "UINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[2] = "UDINT";
            // Index 3 is skipped here and in the size, offset and flag blocks, so SubItem_Type[3]
            // stays null; the same holds for 7 and for 13 to 31.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[4] = "UINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[5] = "UDINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[6] = "UDINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[8] = "UINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[9] = "UDINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[10] = "UDINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[11] = "UINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[12] = "UINT";
            // The last sub-item is a single BOOL at index 32, the only one-bit entry in either
            // method.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[32] = "BOOL";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = 8;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[1] = 16;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[2] = 32;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[4] = 16;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[5] = 32;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[6] = 32;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[8] = 16;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[9] = 32;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[10] = 32;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[11] = 16;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[12] = 16;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[32] = 1;

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[1] = 16;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[2] = 32;
            // Tracing the layout: sub-item 0 covers 0 to 8, sub-item 1 covers 16 to 32, and
            // sub-item 2 covers 32 to 64. Slot 3 holds nothing, which leaves bits 64 to 95 empty
            // before sub-item 4 at 96.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[4] = 96;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[5] = 112;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[6] = 144;
            // Sub-item 6 ends at 144 + 32 = 176, and the skipped slot 7 leaves bits 176 to 207
            // empty before sub-item 8 at 208.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[8] = 208;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[9] = 224;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[10] = 256;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[11] = 288;
            // Sub-item 12 ends at 304 + 16 = 320. The slots 13 to 31 get no offset, so no sub-item
            // occupies bits 320 to 479.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[12] = 304;
            // Sub-item 32 is the only sub-item placed past bit 320.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[32] = 480;

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[0] = "Flags";
            //一维不定长Element赋予常整形变量或连续或整形变量

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[0] = 2;

            // Unlike the slot-2 method, both attribute-length columns are written explicitly here,
            // even though 0 is also the array default.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 0] = "ro";
            // Sub-item 0 gets Category "m" here, where every sub-item in the slot-2 method gets
            // "o".
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 1] = "m";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[1] = "Flags";
            //一维不定长Element赋予常整形变量或连续或整形变量

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[1] = 2;
            // This is the only nonzero attribute length in either method. The 1 goes with the
            // single attribute pair written into cell [1,0] below.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[1, 0] = 1;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[1, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[1, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[1, 1] = "Category";

            // Sub-item 1 is the only sub-item in either method given Access "rw"; every other
            // sub-item gets "ro".
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[1, 0] = "rw";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[1, 1] = "o";
            // The attribute name and value sit in the same [1,0] cell as the Access flag they
            // belong to. Column 1 gets no attribute, which matches its length of 0.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute[1, 0] = "WriteRestrictions";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute[1, 0] = "PreOP";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[2] = "Flags";
            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[2] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[2, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[2, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[2, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[2, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[2, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[2, 1] = "o";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[4] = "Flags";

            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[4] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[4, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[4, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[4, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[4, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[4, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[4, 1] = "o";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[5] = "Flags";

            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[5] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[5, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[5, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[5, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[5, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[5, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[5, 1] = "o";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[6] = "Flags";

            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[6] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[6, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[6, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[6, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[6, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[6, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[6, 1] = "o";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[8] = "Flags";

            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[8] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[8, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[8, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[8, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[8, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[8, 0] = "ro";
            // Category values vary by sub-item in this method: 8, 9, 11, 12 and 32 get "c", 0 gets
            // "m", and the rest get "o".
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[8, 1] = "c";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[9] = "Flags";

            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[9] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[9, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[9, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[9, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[9, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[9, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[9, 1] = "c";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[10] = "Flags";

            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[10] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[10, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[10, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[10, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[10, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[10, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[10, 1] = "o";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[11] = "Flags";

            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[11] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[11, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[11, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[11, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[11, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[11, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[11, 1] = "c";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[12] = "Flags";

            //一维不定长Element赋予常整形变量或连续或整形变量
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[12] = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[12, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[12, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[12, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[12, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[12, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[12, 1] = "c";

            // Sub-item 32 is the only flagged sub-item after 12. Slots 13 to 31 keep a null
            // SubItem_Flags entry and a SubItem_Flags_Lengh of 0.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[32] = "Flags";
            //一维不定长Element赋予常整形变量或连续或整形变量

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[32] = 2;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[32, 0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[32, 1] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[32, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[32, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[32, 0] = "ro";
            // After this line, the slot-3 flag tables hold values only in rows 0 to 2, 4 to 6, 8
            // to 12 and 32, columns 0 and 1. All other cells stay null or 0.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[32, 1] = "c";

        }

    }

}
