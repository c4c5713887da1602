/*
 * Fills fixed entries of two shared Form1 tables that describe device objects:
 * EC_Objects_Obiect_DTxxxx gets object entries for 1008, 1009, 100A and 1018, and
 * EC_DataTypes_Obiect_DTxxxx gets the DT1018 and DT1C00 structure types. Each method first points
 * the shared field 内存编号 at one slot, then writes every field of that slot through it, taking the
 * index or type name from the matching slot of a parallel name table. Array fields are sized from
 * counts set just before them, so each count must be assigned before its arrays are built. The
 * tables and their name tables must already hold enough slots before any of these methods runs.
 */
using System;
using System.Windows.Forms;


namespace 网关
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the object slot at DT1008内存起始编号 with a single string value, no subitems and two
        /// flags. Calling it again overwrites every field it writes and replaces the arrays with
        /// fresh ones.
        /// </summary>
        public void Get_EC_Objects_Obiect_x1008()
        {
            //1008 STRING Device name
            内存编号 = DT1008内存起始编号;
            // Index is read from the same slot of EC_Objects_Obiect_名称, so the two tables must
            // stay aligned slot for slot.
            EC_Objects_Obiect_DTxxxx[内存编号].Index = EC_Objects_Obiect_名称[内存编号];
            EC_Objects_Obiect_DTxxxx[内存编号].Name = "Device name";
            // The default name below is 11 characters long.
            EC_Objects_Obiect_DTxxxx[内存编号].Type = "STRING(11)";
            // BitSize is looked up from the Type text in EC_DataTypes_BasicType, which must list
            // this STRING length.
            EC_Objects_Obiect_DTxxxx[内存编号].BitSize = GetBitSize(EC_Objects_Obiect_DTxxxx[内存编号].Type);
            EC_Objects_Obiect_DTxxxx[内存编号].Info = "Info";
            // The default is written as hex digits, two per byte; its 22 digits give 11 bytes, one
            // per character of the STRING(11) type.
            EC_Objects_Obiect_DTxxxx[内存编号].Info_DefaultData = "4757315f45435f4d523036";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem = 0;
            // With SubItem at 0, the three subitem arrays are created empty rather than left null,
            // so code that loops over them sees no entries.
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Info = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_DefaultData = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags = "Flags";
            // Index_Flags_Lengh sizes all four flag arrays below and must cover the flag names and
            // types filled in at the end, here indexes 0 and 1.
            EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh = 2;
            // No set-attributes are used, so the two SetAttribute arrays are allocated but every
            // element stays null.
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = 0;
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh];
            // Flags_Name and Flags_Type pair by position: element 0 is Access with value ro, and
            // element 1 is Category with value o.
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name[0] = "Access";
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name[1] = "Category";

            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type[0] = "ro";
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type[1] = "o";
        }
        /// <summary>
        /// Same layout as the 1008 entry, written to the slot at DT1009内存起始编号, with a ten-character
        /// string type.
        /// </summary>
        public void Get_EC_Objects_Obiect_x1009()
        {
            //1009 STRING Hardware version
            内存编号 = DT1009内存起始编号;
            EC_Objects_Obiect_DTxxxx[内存编号].Index = EC_Objects_Obiect_名称[内存编号];
            EC_Objects_Obiect_DTxxxx[内存编号].Name = "Hardware version";
            // This text is also what GetBitSize receives, so changing the length here changes the
            // computed BitSize.
            EC_Objects_Obiect_DTxxxx[内存编号].Type = "STRING(10)";
            EC_Objects_Obiect_DTxxxx[内存编号].BitSize = GetBitSize(EC_Objects_Obiect_DTxxxx[内存编号].Type);
            EC_Objects_Obiect_DTxxxx[内存编号].Info = "Info";
            // Written as hex digit pairs, one pair per byte of default data.
            EC_Objects_Obiect_DTxxxx[内存编号].Info_DefaultData = "312E3030";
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
            // Every string entry from 1008 to 100A gets this same Access ro and Category o flag
            // pair.
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name[0] = "Access";
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Name[1] = "Category";

            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type[0] = "ro";
            EC_Objects_Obiect_DTxxxx[内存编号].Flags_Type[1] = "o";
        }
        /// <summary>
        /// Same layout again for the slot at DT100A内存起始编号; only Name differs from the 1009 entry,
        /// while Type and default data are the same.
        /// </summary>
        public void Get_EC_Objects_Obiect_x100A()
        {
            //100A STRING Software version
            内存编号 = DT100A内存起始编号;
            EC_Objects_Obiect_DTxxxx[内存编号].Index = EC_Objects_Obiect_名称[内存编号];
            EC_Objects_Obiect_DTxxxx[内存编号].Name = "Software version";
            EC_Objects_Obiect_DTxxxx[内存编号].Type = "STRING(10)";
            EC_Objects_Obiect_DTxxxx[内存编号].BitSize = GetBitSize(EC_Objects_Obiect_DTxxxx[内存编号].Type);
            EC_Objects_Obiect_DTxxxx[内存编号].Info = "Info";
            EC_Objects_Obiect_DTxxxx[内存编号].Info_DefaultData = "312E3030";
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
        
        /// <summary>
        /// Fills slot 0 of the object table with a five-subitem record. Its subitem names match
        /// those of the DT1018 data type built below.
        /// </summary>
        public void Get_EC_Objects_Obiect_x1018()
        {
            //1018 DT1018 Identity
            内存编号 = 0X0000;
            // The slot is fixed at 0 rather than taken from a start constant, so Index comes from
            // slot 0 of EC_Objects_Obiect_名称.
            EC_Objects_Obiect_DTxxxx[内存编号].Index = EC_Objects_Obiect_名称[内存编号];
            EC_Objects_Obiect_DTxxxx[内存编号].Name = "Identity";
            // Type, BitSize and Info_DefaultData are set the same way as for the single-value
            // entries, even though this entry also has subitems.
            EC_Objects_Obiect_DTxxxx[内存编号].Type = "STRING(10)";
            EC_Objects_Obiect_DTxxxx[内存编号].BitSize = GetBitSize(EC_Objects_Obiect_DTxxxx[内存编号].Type);
            EC_Objects_Obiect_DTxxxx[内存编号].Info = "Info";
            EC_Objects_Obiect_DTxxxx[内存编号].Info_DefaultData = "312E3030";
            // SubItem sizes the three subitem arrays, and indexes 0 to 4 are filled below;
            // lowering it without editing those lines throws IndexOutOfRangeException, and raising
            // it leaves the extra names and defaults null.
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem = 5;
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            // SubItem_Info is allocated, but none of its elements is set here, so all five stay
            // null.
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Info = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_DefaultData = new string[EC_Objects_Obiect_DTxxxx[内存编号].SubItem];

            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Name[1] = "Vendor ID";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Name[2] = "Product code";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Name[3] = "Revision";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_Name[4] = "Serial number";

            // Defaults are hex strings: one byte for subindex 0 and four bytes, eight digits, for
            // each of the others, matching the 8-bit and 32-bit member sizes in DT1018.
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_DefaultData[0] = "04";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_DefaultData[1] = "10000000";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_DefaultData[2] = "717B0265";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_DefaultData[3] = "11010200";
            EC_Objects_Obiect_DTxxxx[内存编号].SubItem_DefaultData[4] = "78563412";

            EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags = "Flags";
            EC_Objects_Obiect_DTxxxx[内存编号].Index_Flags_Lengh = 2;
            // This entry holds one flag set for the whole object; flags per subitem are kept only
            // in the data type table.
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
        /// <summary>
        /// Describes a five-member structure in slot 0 of the data type table: for each member a
        /// name, base type, size and bit offset, plus two flags. BitSize is stored as text, while
        /// member sizes and offsets are shorts.
        /// </summary>
        public void Get_EC_DataTypes_Obiect_DT1018()
        {
            #region  
            内存编号 = 0X0000;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
            // The total of 144 bits equals the last member's offset plus its size: 112 + 32.
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = "144";
            // SubItem sizes every per-member array, including the first dimension of the
            // two-dimensional flag arrays.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = 5;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            //===============================================
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];

            // Flag arrays are indexed by member and then by flag; Flay数量 must be at least 2,
            // because flag columns 0 and 1 are written for each member.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[1] = "Vendor ID";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[2] = "Product code";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[3] = "Revision";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[4] = "Serial number";

            // USINT members use 8 bits and UDINT members 32, as set in SubItem_BitSize below.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[1] = "UDINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[2] = "UDINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[3] = "UDINT";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[4] = "UDINT";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = 8;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[1] = 32;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[2] = 32;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[3] = 32;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[4] = 32;

            // The offsets leave a gap after subindex 0: it ends at bit 8, but the next member
            // starts at 16. From there each 32-bit member starts where the previous one ends: 16 +
            // 32 = 48, 48 + 32 = 80, 80 + 32 = 112.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[1] = 16;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[2] = 48;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[3] = 80;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[4] = 112;
            //===============================================
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[0] = "Flags";

            // SubItem_Flags_Lengh gives how many flag columns of this member's row are used; with
            // 2, columns 0 and 1 are filled below, and any further columns up to Flay数量 stay null.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[0] = 2;

            // Only column 0 of the set-attribute count is written; the other entries of the row
            // keep the default 0 from allocation, and the SetAttribute string arrays stay null.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 0] = 0;

            // Row 0 belongs to member 0; each later row repeats the same Access ro and Category o
            // pair for its own member.
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 1] = "o";
            //===============================================
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[1] = "Flags";

            // This is the same flag block for member 1. All five rows are written this way, so a
            // member added by raising SubItem also needs its own block.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[1] = 2;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[1, 0] = 0;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[1, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[1, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[1, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[1, 1] = "o";
            //===============================================
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[2] = "Flags";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[2] = 2;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[2, 0] = 0;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[2, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[2, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[2, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[2, 1] = "o";
            //===============================================
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[3] = "Flags";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[3] = 2;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[3, 0] = 0;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[3, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[3, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[3, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[3, 1] = "o";
            //===============================================
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[4] = "Flags";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[4] = 2;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[4, 0] = 0;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[4, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[4, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[4, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[4, 1] = "o";
            #endregion
        }
        /// <summary>
        /// Describes a two-member structure in slot 1 of the data type table, laid out like DT1018
        /// but with only a count byte and one Elements member.
        /// </summary>
        public void Get_EC_DataTypes_Obiect_DT1C00()
        {
            #region  
            // Slot 1 comes after DT1018 in slot 0; the name comes from slot 1 of
            // EC_DataTypes_Obiect_名称.
            内存编号 = 0X0001;
            EC_DataTypes_Obiect_DTxxxx[内存编号].Name = EC_DataTypes_Obiect_名称[内存编号];
            // The 48 bits equal the Elements offset plus its size: 16 + 32.
            EC_DataTypes_Obiect_DTxxxx[内存编号].BitSize = "48";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem = 2;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];
            //===============================================
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem];

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh = new short[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type_SetAttribute = new string[EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem, Flay数量];

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[0] = "SubIndex number";
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Name[1] = "Elements";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[0] = "USINT";
            // The type of Elements is given by the name DT1C00ARR rather than by a base type like
            // USINT or UDINT.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Type[1] = "DT1C00ARR";

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[0] = 8;
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitSize[1] = 32;

            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[0] = 0;
            // As in DT1018, subindex 0 takes bits 0 to 7, and the next member starts at bit 16.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_BitOffs[1] = 16;
            //===============================================
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[0] = "Flags";

            // SubItem is 2 here, so only flag rows 0 and 1 exist, each holding the two columns
            // written below.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[0] = 2;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[0, 0] = 0;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[0, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[0, 1] = "o";
            //===============================================
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags[1] = "Flags";

            // Member 1 gets the same two flags as member 0.
            EC_DataTypes_Obiect_DTxxxx[内存编号].SubItem_Flags_Lengh[1] = 2;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name_SetAttribute_Lengh[1, 0] = 0;

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[1, 0] = "Access";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Name[1, 1] = "Category";

            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[1, 0] = "ro";
            EC_DataTypes_Obiect_DTxxxx[内存编号].Flags_Type[1, 1] = "o";
            #endregion
        }
    }
}
