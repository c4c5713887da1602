/*
 * Builds an EtherCATInfo device description for a Modbus gateway in memory and saves it as an
 * indented XML file. Vendor and device text comes from Form1 fields. The DataTypes and Objects
 * sections are copied from tables that helper calls fill just before each section is written. The
 * PDO lists come from the command grid: each write row it scans becomes an RxPdo and each read row
 * a TxPdo, indexed by grid row, and each direction ends with one placeholder PDO. Both grids are
 * also written out row by row as XML comments inside Eeprom, and the file is saved once, at the
 * very end.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace 网关
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The whole document is built in memory before any file is opened. A failure while
        /// building, such as a quantity cell that is not a number, therefore stops the method
        /// before anything is written. 路径 is the folder and 文件名 the file name without its
        /// extension. Besides the file, the method sets Dx1610地址, Dx7020地址, Dx1A10地址 and Dx6020地址.
        /// After the call these fields hold the indices of the two placeholder PDOs.
        /// </summary>
        public void GenerateEtherCATXml_PN(string 路径, string 文件名)
        {
            // This runs before any data-type or object table is read below. This method never
            // fills EC_DataTypes_Obiect_DTxxxx, EC_DataTypes_ARR_XXXX or EC_Objects_Obiect_DTxxxx
            // itself. The DataTypes and Objects sections therefore hold whatever this call and the
            // Get_ calls further down leave in those arrays.
            初始化EC_DataTypes_Obiect_DTxxxx_名称();

            // ESI_Xml is local, so every call starts from an empty document. Nothing from an
            // earlier run carries over except through Form1 fields.
            XmlDocument ESI_Xml = new XmlDocument();
            // The declaration is appended before any element exists, so it becomes the first
            // child and the root appended later ends up after it.
            XmlDeclaration xmldecl = ESI_Xml.CreateXmlDeclaration("1.0", "utf-8", null);
            ESI_Xml.AppendChild(xmldecl);

            // Every element in this method is created with an empty prefix and namespace. The
            // output therefore has no default namespace, and element names appear exactly as
            // given.
            XmlElement EtherCATInfo = ESI_Xml.CreateElement(string.Empty, "EtherCATInfo", string.Empty);
            {
                // The xsi prefix is declared as a plain attribute because the element was created
                // with an empty namespace. The schema location attribute on the next line is put in
                // that namespace, so it is written with that prefix.
                EtherCATInfo.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
                EtherCATInfo.SetAttribute("noNamespaceSchemaLocation", "http://www.w3.org/2001/XMLSchema-instance", "EtherCATInfo.xsd");
                EtherCATInfo.SetAttribute("Version", "1.6");
                // The root is appended after the declaration. An XmlDocument takes only one
                // document element, so these two are the only nodes added directly to ESI_Xml.
                ESI_Xml.AppendChild(EtherCATInfo);

                // Vendor comes first under the root and Descriptions second. Output order is
                // simply the order of the AppendChild calls, so moving a block moves it in the
                // file.
                XmlElement EtherCATInfo_Vendor = ESI_Xml.CreateElement(string.Empty, "Vendor", string.Empty);
                {
                    EtherCATInfo.AppendChild(EtherCATInfo_Vendor);

                    XmlElement EtherCATInfo_Vendor_Id = ESI_Xml.CreateElement(string.Empty, "Id", string.Empty);
                    // The four vendor values are copied from the g_vendor fields without any
                    // checks. InnerText escapes characters such as < and &, so the text needs no
                    // escaping beforehand.
                    EtherCATInfo_Vendor_Id.InnerText = g_vendor_Id;
                    EtherCATInfo_Vendor.AppendChild(EtherCATInfo_Vendor_Id);
                    XmlElement EtherCATInfo_Vendor_Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                    EtherCATInfo_Vendor_Name.InnerText = g_vendor_Name;
                    EtherCATInfo_Vendor.AppendChild(EtherCATInfo_Vendor_Name);
                    XmlElement EtherCATInfo_Vendor_URL = ESI_Xml.CreateElement(string.Empty, "URL", string.Empty);
                    EtherCATInfo_Vendor_URL.InnerText = g_vendor_URL;
                    EtherCATInfo_Vendor.AppendChild(EtherCATInfo_Vendor_URL);
                    XmlElement EtherCATInfo_Vendor_ImageData16x14 = ESI_Xml.CreateElement(string.Empty, "ImageData16x14", string.Empty);
                    // The same g_vendor_ImageData16x14 string is written again for the group image
                    // below, so within one run the vendor and group images always match.
                    EtherCATInfo_Vendor_ImageData16x14.InnerText = g_vendor_ImageData16x14;
                    EtherCATInfo_Vendor.AppendChild(EtherCATInfo_Vendor_ImageData16x14);
                }

                XmlElement EtherCATInfo_Descriptions = ESI_Xml.CreateElement(string.Empty, "Descriptions", string.Empty);
                {
                    EtherCATInfo.AppendChild(EtherCATInfo_Descriptions);

                    // Groups gets exactly one Group, and Devices below gets exactly one Device.
                    // The method has no loop over several groups or devices.
                    XmlElement EtherCATInfo_Descriptions_Groups = ESI_Xml.CreateElement(string.Empty, "Groups", string.Empty);
                    EtherCATInfo_Descriptions.AppendChild(EtherCATInfo_Descriptions_Groups);

                    XmlElement EtherCATInfo_Descriptions_Groups_Group = ESI_Xml.CreateElement(string.Empty, "Group", string.Empty);
                    {
                        EtherCATInfo_Descriptions_Groups.AppendChild(EtherCATInfo_Descriptions_Groups_Group);

                        // g_Descriptions_Groups fills the group Type, both group Names and, later,
                        // the device GroupType. All four therefore carry the same text, and that
                        // shared value is what ties the device to this group.
                        XmlElement Groups_Group_Type = ESI_Xml.CreateElement(string.Empty, "Type", string.Empty);
                        Groups_Group_Type.InnerText = g_Descriptions_Groups;
                        EtherCATInfo_Descriptions_Groups_Group.AppendChild(Groups_Group_Type);
                        XmlElement Groups_Group_Name1 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                        Groups_Group_Name1.InnerText = g_Descriptions_Groups;
                        // The two Name elements differ only in their LcId attribute and carry
                        // identical text.
                        Groups_Group_Name1.SetAttribute("LcId", "1031");
                        EtherCATInfo_Descriptions_Groups_Group.AppendChild(Groups_Group_Name1);
                        XmlElement Groups_Group_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                        Groups_Group_Name2.InnerText = g_Descriptions_Groups;
                        Groups_Group_Name2.SetAttribute("LcId", "1033");
                        EtherCATInfo_Descriptions_Groups_Group.AppendChild(Groups_Group_Name2);
                        XmlElement Groups_Group_ImageData16x14 = ESI_Xml.CreateElement(string.Empty, "ImageData16x14", string.Empty);
                        Groups_Group_ImageData16x14.InnerText = g_vendor_ImageData16x14;
                        EtherCATInfo_Descriptions_Groups_Group.AppendChild(Groups_Group_ImageData16x14);
                    }

                    XmlElement EtherCATInfo_Descriptions_Devices = ESI_Xml.CreateElement(string.Empty, "Devices", string.Empty);
                    EtherCATInfo_Descriptions.AppendChild(EtherCATInfo_Descriptions_Devices);

                    // Device is appended before it has children. Its child order follows the later
                    // AppendChild calls: Type, two Names, Info, GroupType, Profile, three Fmmu,
                    // four Sm, the RxPdo list and its placeholder, the TxPdo list and its
                    // placeholder, Mailbox, Dc and Eeprom.
                    XmlElement EtherCATInfo_Descriptions_Device = ESI_Xml.CreateElement(string.Empty, "Device", string.Empty);
                    {
                        EtherCATInfo_Descriptions_Device.SetAttribute("Physics", "YY");
                        EtherCATInfo_Descriptions_Devices.AppendChild(EtherCATInfo_Descriptions_Device);

                        // ProductCode and RevisionNo are copied from the g_Device fields as they
                        // are. Any formatting, such as a hex prefix, has to be in those strings
                        // already.
                        XmlElement Device_Type = ESI_Xml.CreateElement(string.Empty, "Type", string.Empty);
                        Device_Type.SetAttribute("ProductCode", g_Device_ProductCode);
                        Device_Type.SetAttribute("RevisionNo", g_Device_RevisionNo);

                        // The device name is used three times: as the Type text and as the text of
                        // both localized Names.
                        Device_Type.InnerText = g_Device_Name;
                        EtherCATInfo_Descriptions_Device.AppendChild(Device_Type);

                        XmlElement Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                        Name2.SetAttribute("LcId", "1033");

                        Name2.InnerText = g_Device_Name;
                        EtherCATInfo_Descriptions_Device.AppendChild(Name2);

                        XmlElement Name3 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                        Name3.SetAttribute("LcId", "1031");

                        Name3.InnerText = g_Device_Name;
                        EtherCATInfo_Descriptions_Device.AppendChild(Name3);

                        // Info is attached to Device right away and filled inside the block.
                        // StateMachine and Mailbox each get their own Timeout child, so Info ends
                        // up holding two separate elements named Timeout.
                        XmlElement Info = ESI_Xml.CreateElement(string.Empty, "Info", string.Empty);
                        EtherCATInfo_Descriptions_Device.AppendChild(Info);
                        {
                            XmlElement StateMachine = ESI_Xml.CreateElement(string.Empty, "StateMachine", string.Empty);
                            {
                                Info.AppendChild(StateMachine);

                                // The four state machine timeouts are fixed strings that do not
                                // come from the form. Changing them means editing these literals.
                                XmlElement Timeout = ESI_Xml.CreateElement(string.Empty, "Timeout", string.Empty);
                                StateMachine.AppendChild(Timeout);
                                XmlElement PreopTimeout = ESI_Xml.CreateElement(string.Empty, "PreopTimeout", string.Empty);
                                PreopTimeout.InnerText = "2000";
                                Timeout.AppendChild(PreopTimeout);
                                XmlElement SafeopOpTimeout = ESI_Xml.CreateElement(string.Empty, "SafeopOpTimeout", string.Empty);
                                SafeopOpTimeout.InnerText = "9000";
                                Timeout.AppendChild(SafeopOpTimeout);
                                XmlElement BackToInitTimeout = ESI_Xml.CreateElement(string.Empty, "BackToInitTimeout", string.Empty);
                                BackToInitTimeout.InnerText = "5000";
                                Timeout.AppendChild(BackToInitTimeout);
                                XmlElement BackToSafeopTimeout = ESI_Xml.CreateElement(string.Empty, "BackToSafeopTimeout", string.Empty);
                                BackToSafeopTimeout.InnerText = "200";
                                Timeout.AppendChild(BackToSafeopTimeout);

                            }
                            // Info_Mailbox is a different element from the device-level Mailbox
                            // appended near the end. This one carries only the request and
                            // response timeouts.
                            XmlElement Info_Mailbox = ESI_Xml.CreateElement(string.Empty, "Mailbox", string.Empty);
                            {
                                Info.AppendChild(Info_Mailbox);

                                // This Timeout reuses the variable name from the state machine
                                // block. The surrounding braces give each its own scope, so they
                                // are two different elements.
                                XmlElement Timeout = ESI_Xml.CreateElement(string.Empty, "Timeout", string.Empty);
                                Info_Mailbox.AppendChild(Timeout);
                                XmlElement RequestTimeout = ESI_Xml.CreateElement(string.Empty, "RequestTimeout", string.Empty);
                                RequestTimeout.InnerText = "100";
                                Timeout.AppendChild(RequestTimeout);
                                XmlElement ResponseTimeout = ESI_Xml.CreateElement(string.Empty, "ResponseTimeout", string.Empty);
                                ResponseTimeout.InnerText = "2000";
                                Timeout.AppendChild(ResponseTimeout);
                            }
                            // GroupType is created inside the Info block but appended to Device,
                            // not to Info. It therefore follows Info as a sibling.
                            XmlElement GroupType = ESI_Xml.CreateElement(string.Empty, "GroupType", string.Empty);
                            EtherCATInfo_Descriptions_Device.AppendChild(GroupType);
                            GroupType.InnerText = g_Descriptions_Groups;
                        }

                        XmlElement Profile = ESI_Xml.CreateElement(string.Empty, "Profile", string.Empty);
                        EtherCATInfo_Descriptions_Device.AppendChild(Profile);
                        {
                            XmlElement ProfileNo = ESI_Xml.CreateElement(string.Empty, "ProfileNo", string.Empty);
                            {
                                Profile.AppendChild(ProfileNo);
                                ProfileNo.InnerText = "5001";
                            }

                            // Dictionary gets DataTypes first and Objects second. Every data type
                            // (basic, composite and array) is written before any object.
                            XmlElement Dictionary = ESI_Xml.CreateElement(string.Empty, "Dictionary", string.Empty);
                            Profile.AppendChild(Dictionary);
                            {
                                XmlElement Dictionary_DataTypes = ESI_Xml.CreateElement(string.Empty, "DataTypes", string.Empty);
                                Dictionary.AppendChild(Dictionary_DataTypes);

                                // Basic types come first, each as a DataType with only Name and
                                // BitSize. EC_DataTypes_Basic生成数量 decides how many entries of
                                // EC_DataTypes_BasicType are written. Entries past that count are
                                // ignored, and a count larger than the table makes the indexing
                                // throw.
                                for (UInt16 n = 0; n < EC_DataTypes_Basic生成数量; n++)
                                {
                                    XmlElement Dictionary_DataType_Name = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                    Dictionary_DataTypes.AppendChild(Dictionary_DataType_Name);
                                    {
                                        XmlElement DataType_Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                        DataType_Name.InnerText = EC_DataTypes_BasicType[n].Name;
                                        Dictionary_DataType_Name.AppendChild(DataType_Name);
                                        XmlElement DataType_Bit = ESI_Xml.CreateElement(string.Empty, "BitSize", string.Empty);
                                        DataType_Bit.InnerText = EC_DataTypes_BasicType[n].BitSize;
                                        Dictionary_DataType_Name.AppendChild(DataType_Bit);
                                    }
                                }
                                // These Get_ calls all run before the loop below reads
                                // EC_DataTypes_Obiect_DTxxxx. Within DataTypes, the composite
                                // types are written in array-slot order.
                                Get_EC_DataTypes_Obiect_DT1018();
                                Get_EC_DataTypes_Obiect_DT1C00();
                                Get_EC_DataTypes_Obiect_DT10F1();
                                Get_EC_DataTypes_Obiect_DT1C32();
                                Get_EC_DataTypes_Obiect_DT1C33();

                                Get_EC_DataTypes_Obiect_DT1600();
                                Get_EC_DataTypes_Obiect_DT1A00();
                                Get_EC_DataTypes_Obiect_DT1AA2();

                                Get_EC_DataTypes_Obiect_DT6000();
                                Get_EC_DataTypes_Obiect_DT60B2();
                                Get_EC_DataTypes_Obiect_DTF000();

                                Get_EC_DataTypes_Obiect_DT1610_DT1A10();
                                Get_EC_DataTypes_Obiect_DT7020_DT6020();

                                Get_EC_DataTypes_Obiect_DT16A0();
                                Get_EC_DataTypes_Obiect_DT16A2();

                                Get_EC_DataTypes_Obiect_DT1AA1();

                                Get_EC_DataTypes_Obiect_DT60B1();

                                Get_EC_DataTypes_Obiect_DT70B0();

                                Get_EC_DataTypes_Obiect_DT70B2();

                                Get_EC_DataTypes_Obiect_DT1C12_1C12ARR();
                                Get_EC_DataTypes_Obiect_DT1C13_1C13ARR();
                                Get_EC_DataTypes_Obiect_DTF010_F010ARR();

                                // The loop walks every slot of the array, not a filled count.
                                // Slots whose Name is null or empty are skipped, so the array can
                                // be larger than the number of types written. For example, a
                                // 40-slot array with 25 named slots gives 25 DataType elements.
                                for (UInt16 n = 0; n < EC_DataTypes_Obiect_DTxxxx.Length; n++)
                                {
                                    if (EC_DataTypes_Obiect_DTxxxx[n].Name != null && EC_DataTypes_Obiect_DTxxxx[n].Name != "")
                                    {
                                        XmlElement Dictionary_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                        Dictionary_DataTypes.AppendChild(Dictionary_DataType);
                                        {
                                            XmlElement DataType_Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                            DataType_Name.InnerText = EC_DataTypes_Obiect_DTxxxx[n].Name;
                                            Dictionary_DataType.AppendChild(DataType_Name);

                                            XmlElement DataType_BitSize = ESI_Xml.CreateElement(string.Empty, "BitSize", string.Empty);
                                            DataType_BitSize.InnerText = EC_DataTypes_Obiect_DTxxxx[n].BitSize;
                                            Dictionary_DataType.AppendChild(DataType_BitSize);

                                            // Sub items are visited for m from 0 to SubItem - 1.
                                            // Each SubItem_ array of the entry must therefore have
                                            // at least SubItem slots. A SubItem of 0 gives a
                                            // DataType with only Name and BitSize.
                                            for (UInt16 m = 0; m < EC_DataTypes_Obiect_DTxxxx[n].SubItem; m++)
                                            {
                                                // A slot with a null or empty name is skipped, but m
                                                // still advances, so SubIdx values can have gaps.
                                                // For example, an empty name at slot 0 and names at
                                                // slots 1 and 2 give SubIdx 1 and 2 with no SubIdx
                                                // 0.
                                                if (EC_DataTypes_Obiect_DTxxxx[n].SubItem_Name[m] != null && EC_DataTypes_Obiect_DTxxxx[n].SubItem_Name[m] != "")
                                                {
                                                    XmlElement DataType_SubItem = ESI_Xml.CreateElement(string.Empty, "SubItem", string.Empty);
                                                    Dictionary_DataType.AppendChild(DataType_SubItem);
                                                    {
                                                        // A sub item named exactly Elements gets no SubIdx;
                                                        // the comparison is case-sensitive. Every other sub
                                                        // item gets its slot position m as SubIdx, counting
                                                        // from 0.
                                                        if (EC_DataTypes_Obiect_DTxxxx[n].SubItem_Name[m] != "Elements")
                                                        {
                                                            XmlElement SubItem_SubIdx = ESI_Xml.CreateElement(string.Empty, "SubIdx", string.Empty);
                                                            SubItem_SubIdx.InnerText = m.ToString();
                                                            DataType_SubItem.AppendChild(SubItem_SubIdx);
                                                        }

                                                        XmlElement SubItem_Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                                        SubItem_Name.InnerText = EC_DataTypes_Obiect_DTxxxx[n].SubItem_Name[m];
                                                        DataType_SubItem.AppendChild(SubItem_Name);

                                                        XmlElement SubItem_Type = ESI_Xml.CreateElement(string.Empty, "Type", string.Empty);
                                                        SubItem_Type.InnerText = EC_DataTypes_Obiect_DTxxxx[n].SubItem_Type[m];
                                                        DataType_SubItem.AppendChild(SubItem_Type);

                                                        XmlElement SubItem_BitSize = ESI_Xml.CreateElement(string.Empty, "BitSize", string.Empty);
                                                        // SubItem_BitSize and SubItem_BitOffs are formatted
                                                        // with ToString, while the type's own BitSize above
                                                        // is already a string. After the optional SubIdx,
                                                        // each sub item holds Name, Type, BitSize and
                                                        // BitOffs in that order.
                                                        SubItem_BitSize.InnerText = EC_DataTypes_Obiect_DTxxxx[n].SubItem_BitSize[m].ToString();
                                                        DataType_SubItem.AppendChild(SubItem_BitSize);

                                                        XmlElement SubItem_BitOffs = ESI_Xml.CreateElement(string.Empty, "BitOffs", string.Empty);
                                                        SubItem_BitOffs.InnerText = EC_DataTypes_Obiect_DTxxxx[n].SubItem_BitOffs[m].ToString();
                                                        DataType_SubItem.AppendChild(SubItem_BitOffs);

                                                        // A Flags element is added only when the marker is
                                                        // exactly the string Flags. Any other value,
                                                        // including null, leaves the sub item without flags.
                                                        if (EC_DataTypes_Obiect_DTxxxx[n].SubItem_Flags[m] == "Flags")
                                                        {
                                                            XmlElement SubItem_Flags = ESI_Xml.CreateElement(string.Empty, "Flags", string.Empty);
                                                            DataType_SubItem.AppendChild(SubItem_Flags);
                                                            // SubItem_Flags_Lengh[m] is the number of flag
                                                            // children. When it is 0, the Flags element is still
                                                            // written but stays empty.
                                                            if (EC_DataTypes_Obiect_DTxxxx[n].SubItem_Flags_Lengh[m] > 0)
                                                            {
                                                                for (UInt16 y = 0; y < EC_DataTypes_Obiect_DTxxxx[n].SubItem_Flags_Lengh[m]; y++)
                                                                {
                                                                    // The element name of each flag child comes from the
                                                                    // table (Flags_Name[m, y]), not from a literal. Its
                                                                    // text comes from Flags_Type[m, y].
                                                                    XmlElement Flags_Name = ESI_Xml.CreateElement(string.Empty, EC_DataTypes_Obiect_DTxxxx[n].Flags_Name[m, y], string.Empty);
                                                                    Flags_Name.InnerText = EC_DataTypes_Obiect_DTxxxx[n].Flags_Type[m, y];
                                                                    // Attributes are added only when
                                                                    // Flags_Name_SetAttribute_Lengh[m, y] is above 0.
                                                                    // The loop then reads name and value pairs at [m, h]
                                                                    // for h from 0 up to that count. Setting the same
                                                                    // attribute name twice keeps the last value.
                                                                    if (EC_DataTypes_Obiect_DTxxxx[n].Flags_Name_SetAttribute_Lengh[m, y] > 0)
                                                                    {
                                                                        for (UInt16 h = 0; h < EC_DataTypes_Obiect_DTxxxx[n].Flags_Name_SetAttribute_Lengh[m, y]; h++)
                                                                        {
                                                                            Flags_Name.SetAttribute(EC_DataTypes_Obiect_DTxxxx[n].Flags_Name_SetAttribute[m, h], EC_DataTypes_Obiect_DTxxxx[n].Flags_Type_SetAttribute[m, h]);
                                                                        }

                                                                    }
                                                                    SubItem_Flags.AppendChild(Flags_Name);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // This is the only Get_ call for EC_DataTypes_ARR_XXXX, and it
                                // runs just before the loop that reads the array. The array types
                                // therefore come last in DataTypes, after every composite type.
                                Get_EC_DataTypes_ARR_DT1C00ARR();
                                // This loop has no empty-name check, unlike the composite loop.
                                // Every slot becomes a DataType with Name, BaseType, BitSize and
                                // an array-info child, so an unfilled slot still produces an
                                // element.
                                for (short n = 0; n < EC_DataTypes_ARR_XXXX.Length; n++)
                                {
                                    XmlElement DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                    Dictionary_DataTypes.AppendChild(DataType);
                                    {
                                        XmlElement Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                        Name.InnerText = EC_DataTypes_ARR_XXXX[n].Name;
                                        DataType.AppendChild(Name);

                                        XmlElement BaseType = ESI_Xml.CreateElement(string.Empty, "BaseType", string.Empty);
                                        BaseType.InnerText = EC_DataTypes_ARR_XXXX[n].BaseType;
                                        DataType.AppendChild(BaseType);

                                        XmlElement BitSize = ESI_Xml.CreateElement(string.Empty, "BitSize", string.Empty);
                                        BitSize.InnerText = EC_DataTypes_ARR_XXXX[n].BitSize;
                                        DataType.AppendChild(BitSize);

                                        // The array-info element takes its name from the entry's
                                        // ArrayInfo field rather than from a literal. It holds
                                        // LBound and Elements, both formatted with ToString.
                                        XmlElement ArrayInfo = ESI_Xml.CreateElement(string.Empty, EC_DataTypes_ARR_XXXX[n].ArrayInfo, string.Empty);
                                        DataType.AppendChild(ArrayInfo);
                                        {
                                            XmlElement LBound = ESI_Xml.CreateElement(string.Empty, "LBound", string.Empty);
                                            LBound.InnerText = EC_DataTypes_ARR_XXXX[n].LBound.ToString();
                                            ArrayInfo.AppendChild(LBound);

                                            XmlElement Elements = ESI_Xml.CreateElement(string.Empty, "Elements", string.Empty);
                                            Elements.InnerText = EC_DataTypes_ARR_XXXX[n].Elements.ToString();
                                            ArrayInfo.AppendChild(Elements);
                                        }
                                    }
                                }
                            }

                            XmlElement Dictionary_Objects = ESI_Xml.CreateElement(string.Empty, "Objects", string.Empty);
                            Dictionary.AppendChild(Dictionary_Objects);
                            {
                                // These six Get_ calls run immediately before the loop over
                                // EC_Objects_Obiect_DTxxxx, the only array this block writes out.
                                Get_EC_Objects_Obiect_x1000();
                                Get_EC_Objects_Obiect_x1001();
                                Get_EC_Objects_Obiect_x1008();
                                Get_EC_Objects_Obiect_x1009();
                                Get_EC_Objects_Obiect_x100A();
                                Get_EC_Objects_Obiect_x1018();

                                for (UInt16 n = 0; n < EC_Objects_Obiect_DTxxxx.Length; n++)
                                {
                                    // Slots with a null or empty Index are skipped. Each other
                                    // slot becomes one Object holding Index, Name, Type, BitSize
                                    // and Info in that order, with an optional Flags after Info.
                                    if (EC_Objects_Obiect_DTxxxx[n].Index != null && EC_Objects_Obiect_DTxxxx[n].Index != "")
                                    {
                                        XmlElement Objects_Object = ESI_Xml.CreateElement(string.Empty, "Object", string.Empty);
                                        Dictionary_Objects.AppendChild(Objects_Object);
                                        {
                                            XmlElement Object_Index = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                            Object_Index.InnerText = EC_Objects_Obiect_DTxxxx[n].Index;
                                            Objects_Object.AppendChild(Object_Index);

                                            XmlElement Object_Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                            Object_Name.InnerText = EC_Objects_Obiect_DTxxxx[n].Name;
                                            Objects_Object.AppendChild(Object_Name);

                                            XmlElement Object_Type = ESI_Xml.CreateElement(string.Empty, "Type", string.Empty);
                                            Object_Type.InnerText = EC_Objects_Obiect_DTxxxx[n].Type;
                                            Objects_Object.AppendChild(Object_Type);

                                            XmlElement Object_BitSize = ESI_Xml.CreateElement(string.Empty, "BitSize", string.Empty);
                                            Object_BitSize.InnerText = EC_Objects_Obiect_DTxxxx[n].BitSize.ToString();
                                            Objects_Object.AppendChild(Object_BitSize);

                                            XmlElement Object_Info = ESI_Xml.CreateElement(string.Empty, "Info", string.Empty);
                                            Objects_Object.AppendChild(Object_Info);
                                            // SubItem decides the form of Info. A value of 0
                                            // writes a single DefaultData from Info_DefaultData.
                                            // Any other value writes SubItem elements instead, and
                                            // Info_DefaultData is then ignored.
                                            if (EC_Objects_Obiect_DTxxxx[n].SubItem == 0)
                                            {
                                                XmlElement Object_Info_DefaultData = ESI_Xml.CreateElement(string.Empty, "DefaultData", string.Empty);
                                                Object_Info_DefaultData.InnerText = EC_Objects_Obiect_DTxxxx[n].Info_DefaultData;
                                                Object_Info.AppendChild(Object_Info_DefaultData);
                                            }
                                            else
                                            {
                                                // Sub items with a null or empty name are skipped.
                                                // Each written one gets a Name and an Info holding
                                                // DefaultData from SubItem_DefaultData[m]. Unlike
                                                // data-type sub items, these get no SubIdx, Type or
                                                // BitSize.
                                                for (UInt16 m = 0; m < EC_Objects_Obiect_DTxxxx[n].SubItem; m++)
                                                {
                                                    if (EC_Objects_Obiect_DTxxxx[n].SubItem_Name[m] != null && EC_Objects_Obiect_DTxxxx[n].SubItem_Name[m] != "")
                                                    {
                                                        XmlElement Object_SubItem = ESI_Xml.CreateElement(string.Empty, "SubItem", string.Empty);
                                                        Object_Info.AppendChild(Object_SubItem);

                                                        XmlElement SubItem_Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                                        SubItem_Name.InnerText = EC_Objects_Obiect_DTxxxx[n].SubItem_Name[m];
                                                        Object_SubItem.AppendChild(SubItem_Name);

                                                        XmlElement SubItem_Info = ESI_Xml.CreateElement(string.Empty, "Info", string.Empty);
                                                        Object_SubItem.AppendChild(SubItem_Info);
                                                        XmlElement Info_DefaultData = ESI_Xml.CreateElement(string.Empty, "DefaultData", string.Empty);
                                                        Info_DefaultData.InnerText = EC_Objects_Obiect_DTxxxx[n].SubItem_DefaultData[m];
                                                        SubItem_Info.AppendChild(Info_DefaultData);
                                                    }
                                                }
                                            }

                                            // Object flags follow the data-type flag pattern but
                                            // use one-dimensional tables. There are
                                            // Index_Flags_Lengh children, each named from
                                            // Flags_Name[y] with text from Flags_Type[y].
                                            if (EC_Objects_Obiect_DTxxxx[n].Index_Flags == "Flags")
                                            {
                                                XmlElement Object_Flags = ESI_Xml.CreateElement(string.Empty, "Flags", string.Empty);
                                                Objects_Object.AppendChild(Object_Flags);
                                                if (EC_Objects_Obiect_DTxxxx[n].Index_Flags_Lengh > 0)
                                                {
                                                    for (UInt16 y = 0; y < EC_Objects_Obiect_DTxxxx[n].Index_Flags_Lengh; y++)
                                                    {
                                                        XmlElement Flags_Name = ESI_Xml.CreateElement(string.Empty, EC_Objects_Obiect_DTxxxx[n].Flags_Name[y], string.Empty);
                                                        Flags_Name.InnerText = EC_Objects_Obiect_DTxxxx[n].Flags_Type[y];
                                                        // The attribute pairs are indexed only by h. Every
                                                        // flag child of an object therefore gets the same
                                                        // Flags_Name_SetAttribute and
                                                        // Flags_Type_SetAttribute pairs.
                                                        if (EC_Objects_Obiect_DTxxxx[n].Flags_Name_SetAttribute_Lengh > 0)
                                                        {
                                                            for (UInt16 h = 0; h < EC_Objects_Obiect_DTxxxx[n].Flags_Name_SetAttribute_Lengh; h++)
                                                            {
                                                                Flags_Name.SetAttribute(EC_Objects_Obiect_DTxxxx[n].Flags_Name_SetAttribute[h], EC_Objects_Obiect_DTxxxx[n].Flags_Type_SetAttribute[h]);
                                                            }
                                                        }
                                                        Object_Flags.AppendChild(Flags_Name);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Three Fmmu entries are written with fixed text in this order, and
                        // nothing on the form changes them.
                        XmlElement Fmmu = ESI_Xml.CreateElement(string.Empty, "Fmmu", string.Empty);
                        EtherCATInfo_Descriptions_Device.AppendChild(Fmmu);
                        Fmmu.InnerText = "Outputs";

                        // Reassigning Fmmu does not remove the first element, which is already in
                        // the tree. Each CreateElement call makes a new node.
                        Fmmu = ESI_Xml.CreateElement(string.Empty, "Fmmu", string.Empty);
                        EtherCATInfo_Descriptions_Device.AppendChild(Fmmu);
                        Fmmu.InnerText = "Inputs";

                        Fmmu = ESI_Xml.CreateElement(string.Empty, "Fmmu", string.Empty);
                        EtherCATInfo_Descriptions_Device.AppendChild(Fmmu);
                        Fmmu.InnerText = "MBoxState";

                        // The four Sm elements are appended in the order MBoxOut, MBoxIn, Outputs,
                        // Inputs. Counting from 0, Outputs is at position 2 and Inputs at 3. These
                        // match the Sm values 2 and 3 that the RxPdo and TxPdo elements below
                        // carry, so reordering these blocks would break that pairing.
                        XmlElement Sm = ESI_Xml.CreateElement(string.Empty, "Sm", string.Empty);
                        EtherCATInfo_Descriptions_Device.AppendChild(Sm);
                        Sm.InnerText = "MBoxOut";

                        // The mailbox sizes, start addresses and control bytes are fixed literals.
                        // Attributes appear in the order they are set.
                        Sm.SetAttribute("MinSize", "34");
                        Sm.SetAttribute("MaxSize", "128");
                        Sm.SetAttribute("DefaultSize", "128");
                        Sm.SetAttribute("StartAddress", "#x1000");
                        Sm.SetAttribute("ControlByte", "#x26");
                        Sm.SetAttribute("Enable", "1");

                        // Sm1 gets its text and attributes before it is appended, while Sm was
                        // appended first. The output is the same either way, because only the
                        // finished tree is saved.
                        XmlElement Sm1 = ESI_Xml.CreateElement(string.Empty, "Sm", string.Empty);
                        Sm1.InnerText = "MBoxIn";

                        Sm1.SetAttribute("MinSize", "34");
                        Sm1.SetAttribute("MaxSize", "128");
                        Sm1.SetAttribute("DefaultSize", "128");
                        Sm1.SetAttribute("StartAddress", "#x1080");
                        Sm1.SetAttribute("ControlByte", "#x22");
                        Sm1.SetAttribute("Enable", "1");

                        EtherCATInfo_Descriptions_Device.AppendChild(Sm1);

                        // The process-data Sm entries carry only DefaultSize, not MinSize or
                        // MaxSize. The sizes 2 and 16 are fixed and are not recomputed from the
                        // PDO entries written below.
                        XmlElement Sm2 = ESI_Xml.CreateElement(string.Empty, "Sm", string.Empty);
                        Sm2.InnerText = "Outputs";

                        Sm2.SetAttribute("DefaultSize", "2");
                        Sm2.SetAttribute("StartAddress", "#x1100");
                        Sm2.SetAttribute("ControlByte", "#x64");
                        Sm2.SetAttribute("Enable", "1");

                        EtherCATInfo_Descriptions_Device.AppendChild(Sm2);

                        XmlElement Sm3 = ESI_Xml.CreateElement(string.Empty, "Sm", string.Empty);
                        Sm3.InnerText = "Inputs";

                        Sm3.SetAttribute("DefaultSize", "16");
                        Sm3.SetAttribute("StartAddress", "#x1500");
                        Sm3.SetAttribute("ControlByte", "#x20");
                        Sm3.SetAttribute("Enable", "1");

                        EtherCATInfo_Descriptions_Device.AppendChild(Sm3);

                        // Dx1610地址 and Dx7020地址 are Form1 fields reset here. The loop overwrites
                        // them for each write row, and after the loop they are set again from
                        // 最后写命令行 for the placeholder PDO.
                        Dx1610地址 = 0;
                        Dx7020地址 = 0;
                        // 最后写命令行 holds the grid index of the last write row found, or 0 if there
                        // is none. The value is also 0 when the only write row is row 0, and both
                        // cases put the placeholder at the same index.
                        UInt16 最后写命令行 = 0;

                        // Scans the command table up to the first row whose first cell is empty.
                        // RowCount - 1 leaves out the last grid row. A first cell whose Value is
                        // null counts as empty.
                        for (Int16 n = 0; n < EtherCAT网关_COM口命令表.RowCount - 1 && Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[0].Value) != ""; n++)
                        {
                            // Cell 4 holds the command. A row counts as a write only when that
                            // text equals one of the four g_MB指令 write strings exactly. Other rows
                            // are left for the read loop further down, and a row matching neither
                            // list produces no PDO.
                            if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_05_Write_Coil ||
                                Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_06_Write_Register ||
                                Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_15_Write_Coils ||
                                Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_16_Write_Registers)
                            {
                                // Both indices come from the grid row n, not from a count of write
                                // rows, so read rows between writes leave gaps. For example, a
                                // read at row 0 and writes at rows 1 and 3 give RxPdo indices
                                // #x1611 and #x1613, with entries at #x7021 and #x7023.
                                Dx1610地址 = 5648 + n;  //十六进制:1610
                                Dx7020地址 = 28704 + n;  //十六进制:7020
                                最后写命令行 = Convert.ToUInt16(n);

                                // Each write row gets its own RxPdo, marked mandatory and fixed
                                // and linked to Sm 2.
                                XmlElement Rx = ESI_Xml.CreateElement(string.Empty, "RxPdo", string.Empty);

                                Rx.SetAttribute("Mandatory", "true");
                                Rx.SetAttribute("Fixed", "true");
                                Rx.SetAttribute("Sm", "2");
                                EtherCATInfo_Descriptions_Device.AppendChild(Rx);
                                {
                                    XmlElement Rx_Index = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                    // ToString("X") gives uppercase hex with no leading zeros, so
                                    // 5650 becomes #x1612.
                                    Rx_Index.InnerText = "#x" + Dx1610地址.ToString("X");
                                    Rx.AppendChild(Rx_Index);

                                    XmlElement Rx_Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                    // The PDO name is CH plus the one-based row number, a dash and
                                    // the text of cell 7. For example, row index 2 with cell 7
                                    // holding Pump gives CH3-Pump.
                                    Rx_Name.InnerText = "CH" + (n + 1).ToString() + "-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value);

                                    Rx.AppendChild(Rx_Name);

                                    // Cell 6 is the quantity. double.Parse uses the current
                                    // culture and throws on text that is not a number, and a null
                                    // Value throws at ToString; either way generation stops before
                                    // the file is opened. It is parsed for every write row, but
                                    // only the multi-coil and multi-register branches use it.
                                    double 数量 = double.Parse(EtherCAT网关_COM口命令表.Rows[n].Cells[6].Value.ToString());
                                    Int32 条目数;

                                    // The four branches differ in entry count, bit length and data
                                    // type. All entries of one PDO share the same Index and are
                                    // told apart by SubIndex, which counts from 1.
                                    if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_05_Write_Coil)
                                    {
                                        // A single-coil write still gets 16 one-bit entries,
                                        // filling one 16-bit word. Only the first entry maps to
                                        // the coil; the other 15 are padding.
                                        条目数 = 16;
                                        for (short nn = 0; nn < 条目数; nn++)
                                        {
                                            XmlElement Rx_Entry = ESI_Xml.CreateElement(string.Empty, "Entry", string.Empty);
                                            Rx.AppendChild(Rx_Entry);
                                            // The first entry is the coil, named Q/R plus the
                                            // start address in cell 5. The rest are padding named
                                            // Q/Padd plus nn - 1, so nn 1 to 15 give Padd0 to
                                            // Padd14.
                                            if (nn == 0)
                                            {
                                                XmlElement Rx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                                Rx_Index2.InnerText = "#x" + Dx7020地址.ToString("X");
                                                Rx_Entry.AppendChild(Rx_Index2);

                                                XmlElement Rx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                                Rx_SubIndex.InnerText = (nn + 1).ToString();
                                                Rx_Entry.AppendChild(Rx_SubIndex);

                                                XmlElement Rx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                                Rx_BitLen.InnerText = "1";
                                                Rx_Entry.AppendChild(Rx_BitLen);

                                                XmlElement Rx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                                Rx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-Q/R" + EtherCAT网关_COM口命令表.Rows[n].Cells[5].Value.ToString();
                                                Rx_Entry.AppendChild(Rx_Name2);

                                                XmlElement Rx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                                Rx_DataType.InnerText = "BOOL";
                                                Rx_Entry.AppendChild(Rx_DataType);
                                            }
                                            else
                                            {
                                                XmlElement Rx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                                Rx_Index2.InnerText = "#x" + Dx7020地址.ToString("X");
                                                Rx_Entry.AppendChild(Rx_Index2);

                                                XmlElement Rx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                                Rx_SubIndex.InnerText = (nn + 1).ToString();
                                                Rx_Entry.AppendChild(Rx_SubIndex);

                                                XmlElement Rx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                                Rx_BitLen.InnerText = "1";
                                                Rx_Entry.AppendChild(Rx_BitLen);

                                                XmlElement Rx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                                Rx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-Q/Padd" + (nn - 1).ToString();
                                                Rx_Entry.AppendChild(Rx_Name2);

                                                XmlElement Rx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                                Rx_DataType.InnerText = "BOOL";
                                                Rx_Entry.AppendChild(Rx_DataType);
                                            }

                                        }
                                    }
                                    else if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_06_Write_Register)
                                    {
                                        // A single-register write maps to exactly one 16-bit UINT
                                        // entry, named QW/R plus the start address in cell 5. The
                                        // quantity cell is not used.
                                        条目数 = 1;

                                        for (short nn = 0; nn < 条目数; nn++)
                                        {
                                            XmlElement Rx_Entry = ESI_Xml.CreateElement(string.Empty, "Entry", string.Empty);
                                            Rx.AppendChild(Rx_Entry);

                                            XmlElement Rx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                            Rx_Index2.InnerText = "#x" + Dx7020地址.ToString("X");
                                            Rx_Entry.AppendChild(Rx_Index2);

                                            XmlElement Rx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                            Rx_SubIndex.InnerText = (nn + 1).ToString();
                                            Rx_Entry.AppendChild(Rx_SubIndex);

                                            XmlElement Rx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                            Rx_BitLen.InnerText = "16";
                                            Rx_Entry.AppendChild(Rx_BitLen);

                                            XmlElement Rx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                            Rx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-QW/R" + EtherCAT网关_COM口命令表.Rows[n].Cells[5].Value.ToString();
                                            Rx_Entry.AppendChild(Rx_Name2);

                                            XmlElement Rx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                            Rx_DataType.InnerText = "UINT";
                                            Rx_Entry.AppendChild(Rx_DataType);

                                        }
                                    }
                                    else if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_15_Write_Coils)
                                    {
                                        // Rounds the coil count up to a whole number of 16-bit
                                        // words. For example, 数量 = 10 gives 16 entries (10 coils
                                        // and 6 padding bits), 数量 = 17 gives 32, and 数量 = 0 gives no
                                        // entries.
                                        条目数 = Convert.ToInt32(16 * Math.Ceiling(数量 / 16));
                                        // The loop splits coils from padding at the raw quantity,
                                        // not at a rounded value. For quantity 10, nn 0 to 9 are
                                        // coils and nn 10 to 15 are padding. All 16 entries share
                                        // Dx7020地址 as Index, with SubIndex 1 to 16.
                                        for (short nn = 0; nn < 条目数; nn++)
                                        {
                                            XmlElement Rx_Entry = ESI_Xml.CreateElement(string.Empty, "Entry", string.Empty);
                                            Rx.AppendChild(Rx_Entry);
                                            // Entries below 数量 are real coils. The rest are
                                            // padding.
                                            if (nn < 数量)
                                            {
                                                XmlElement Rx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                                Rx_Index2.InnerText = "#x" + Dx7020地址.ToString("X");
                                                Rx_Entry.AppendChild(Rx_Index2);

                                                XmlElement Rx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                                Rx_SubIndex.InnerText = (nn + 1).ToString();
                                                Rx_Entry.AppendChild(Rx_SubIndex);

                                                XmlElement Rx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                                Rx_BitLen.InnerText = "1";
                                                Rx_Entry.AppendChild(Rx_BitLen);

                                                XmlElement Rx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                                // Each coil name is the start address from cell 5
                                                // plus the offset, so Q/R100, Q/R101 and so on for a
                                                // start address of 100.
                                                Rx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-Q/R" + (Convert.ToInt32(EtherCAT网关_COM口命令表.Rows[n].Cells[5].Value.ToString()) + nn).ToString();
                                                Rx_Entry.AppendChild(Rx_Name2);

                                                XmlElement Rx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                                Rx_DataType.InnerText = "BOOL";
                                                Rx_Entry.AppendChild(Rx_DataType);
                                            }
                                            else
                                            {
                                                XmlElement Rx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                                Rx_Index2.InnerText = "#x" + Dx7020地址.ToString("X");
                                                Rx_Entry.AppendChild(Rx_Index2);

                                                XmlElement Rx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                                Rx_SubIndex.InnerText = (nn + 1).ToString();
                                                Rx_Entry.AppendChild(Rx_SubIndex);

                                                XmlElement Rx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                                Rx_BitLen.InnerText = "1";
                                                Rx_Entry.AppendChild(Rx_BitLen);

                                                XmlElement Rx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                                // 数量 is a double, so nn - 数量 is formatted as a double.
                                                // For whole-number quantities this still prints as
                                                // an integer. For example, 数量 = 10 with nn = 10 gives
                                                // "Padd0".
                                                Rx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-Q/Padd" + (nn - 数量).ToString();
                                                Rx_Entry.AppendChild(Rx_Name2);

                                                XmlElement Rx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                                Rx_DataType.InnerText = "BOOL";
                                                Rx_Entry.AppendChild(Rx_DataType);
                                            }

                                        }
                                    }
                                    else if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_16_Write_Registers)
                                    {
                                        // Register writes get one 16-bit UINT entry per register,
                                        // with no padding. Convert.ToInt32 rounds to the nearest
                                        // integer with halves going to even, so 3.5 gives 4 and
                                        // 2.5 gives 2. A quantity of 0 gives an RxPdo with no
                                        // entries.
                                        条目数 = Convert.ToInt32(数量);
                                        for (short nn = 0; nn < 条目数; nn++)
                                        {
                                            XmlElement Rx_Entry = ESI_Xml.CreateElement(string.Empty, "Entry", string.Empty);
                                            Rx.AppendChild(Rx_Entry);

                                            XmlElement Rx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                            Rx_Index2.InnerText = "#x" + Dx7020地址.ToString("X");
                                            Rx_Entry.AppendChild(Rx_Index2);

                                            XmlElement Rx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                            Rx_SubIndex.InnerText = (nn + 1).ToString();
                                            Rx_Entry.AppendChild(Rx_SubIndex);

                                            XmlElement Rx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                            Rx_BitLen.InnerText = "16";
                                            Rx_Entry.AppendChild(Rx_BitLen);

                                            XmlElement Rx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                            // Register names count up from the start address in
                                            // cell 5, which must parse as an Int32. For example,
                                            // start 40 and quantity 3 give QW/R40, QW/R41 and
                                            // QW/R42.
                                            Rx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-QW/R" + (Convert.ToInt32(EtherCAT网关_COM口命令表.Rows[n].Cells[5].Value.ToString()) + nn).ToString();
                                            Rx_Entry.AppendChild(Rx_Name2);

                                            XmlElement Rx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                            Rx_DataType.InnerText = "UINT";
                                            Rx_Entry.AppendChild(Rx_DataType);
                                        }
                                    }
                                }
                            }
                        }

                        // The placeholder RxPdo sits one index past the last write row. For
                        // example, a last write at row 3 gives #x1614 and #x7024, and no write
                        // rows at all gives #x1611 and #x7021.
                        Dx1610地址 = 5648 + 最后写命令行 + 1;  //十六进制:1610
                        Dx7020地址 = 28704 + 最后写命令行 + 1;  //十六进制:7020

                        // This extra RxPdo is always written, with one 16-bit UINT entry and the
                        // fixed names CH_Null and RTU_Null, so the device has at least one RxPdo
                        // even when the grid has no writes.
                        XmlElement Rx2 = ESI_Xml.CreateElement(string.Empty, "RxPdo", string.Empty);
                        Rx2.SetAttribute("Mandatory", "true");
                        Rx2.SetAttribute("Fixed", "true");
                        Rx2.SetAttribute("Sm", "2");
                        EtherCATInfo_Descriptions_Device.AppendChild(Rx2);
                        {
                            XmlElement Rx_Index = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                            Rx_Index.InnerText = "#x" + Dx1610地址.ToString("X");
                            Rx2.AppendChild(Rx_Index);

                            XmlElement Rx_Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                            Rx_Name.InnerText = "CH_Null";
                            Rx2.AppendChild(Rx_Name);

                            XmlElement Rx_Entry = ESI_Xml.CreateElement(string.Empty, "Entry", string.Empty);
                            Rx2.AppendChild(Rx_Entry);

                            XmlElement Rx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                            Rx_Index2.InnerText = "#x" + Dx7020地址.ToString("X");
                            Rx_Entry.AppendChild(Rx_Index2);

                            XmlElement Rx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                            Rx_SubIndex.InnerText = "1";
                            Rx_Entry.AppendChild(Rx_SubIndex);

                            XmlElement Rx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                            Rx_BitLen.InnerText = "16";
                            Rx_Entry.AppendChild(Rx_BitLen);

                            XmlElement Rx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                            Rx_Name2.InnerText = "RTU_Null";
                            Rx_Entry.AppendChild(Rx_Name2);

                            XmlElement Rx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                            Rx_DataType.InnerText = "UINT";
                            Rx_Entry.AppendChild(Rx_DataType);
                        }

                        // The read side repeats the write-side pattern with its own fields:
                        // Dx1A10地址 for the TxPdo index and Dx6020地址 for its entries. Both are
                        // reset to 0 first.
                        Dx1A10地址 = 0;
                        Dx6020地址 = 0;

                        UInt16 最后读命令行 = 0;
                        // The scan bounds are the same as in the write loop. It stops at the first
                        // row with an empty first cell, so a read command placed after a blank row
                        // gets no TxPdo.
                        for (Int16 n = 0; n < EtherCAT网关_COM口命令表.RowCount - 1 && Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[0].Value) != ""; n++)
                        {
                            // A row counts as a read when cell 4 equals one of the four read
                            // command strings, and each such row becomes one TxPdo.
                            if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_01_Read_Coils ||
                                Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_02_Read_Status ||
                                Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_03_Read_Hold_Registers ||
                                Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_04_Read_Input_Registers)
                            {
                                // As with writes, the indices follow the grid row. For example,
                                // reads at rows 0 and 2 give #x1A10 and #x1A12, with entries at
                                // #x6020 and #x6022.
                                Dx1A10地址 = 6672 + n;  //十六进制:1A10
                                Dx6020地址 = 24608 + n;  //十六进制:6020
                                最后读命令行 = Convert.ToUInt16(n);

                                XmlElement Tx = ESI_Xml.CreateElement(string.Empty, "TxPdo", string.Empty);

                                Tx.SetAttribute("Mandatory", "true");
                                Tx.SetAttribute("Fixed", "true");
                                // TxPdo elements are linked to Sm 3, the Inputs entry.
                                Tx.SetAttribute("Sm", "3");
                                EtherCATInfo_Descriptions_Device.AppendChild(Tx);
                                {
                                    XmlElement Tx_Index = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                    Tx_Index.InnerText = "#x" + Dx1A10地址.ToString("X");
                                    Tx.AppendChild(Tx_Index);

                                    XmlElement Tx_Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                    Tx_Name.InnerText = "CH" + (n + 1).ToString() + "-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value);
                                    Tx.AppendChild(Tx_Name);

                                    // The quantity in cell 6 is parsed the same way as on the
                                    // write side, and every read branch uses it.
                                    double 数量 = double.Parse(EtherCAT网关_COM口命令表.Rows[n].Cells[6].Value.ToString());
                                    Int32 条目数;


                                    if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_01_Read_Coils)
                                    {
                                        // Coil reads are rounded up to whole 16-bit words, the
                                        // same way as multi-coil writes. For example, 数量 = 5 gives
                                        // 16 entries, 5 inputs and 11 padding bits.
                                        条目数 = Convert.ToInt32(16 * Math.Ceiling(数量 / 16));
                                        for (short nn = 0; nn < 条目数; nn++)
                                        {
                                            XmlElement Tx_Entry = ESI_Xml.CreateElement(string.Empty, "Entry", string.Empty);
                                            Tx.AppendChild(Tx_Entry);
                                            if (nn < 数量)
                                            {
                                                XmlElement Tx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                                Tx_Index2.InnerText = "#x" + Dx6020地址.ToString("X");
                                                Tx_Entry.AppendChild(Tx_Index2);

                                                XmlElement Tx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                                Tx_SubIndex.InnerText = (nn + 1).ToString();
                                                Tx_Entry.AppendChild(Tx_SubIndex);

                                                XmlElement Tx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                                Tx_BitLen.InnerText = "1";
                                                Tx_Entry.AppendChild(Tx_BitLen);

                                                XmlElement Tx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                                Tx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-I/R" + (Convert.ToInt32(EtherCAT网关_COM口命令表.Rows[n].Cells[5].Value.ToString()) + nn).ToString();
                                                Tx_Entry.AppendChild(Tx_Name2);

                                                XmlElement Tx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                                Tx_DataType.InnerText = "BOOL";
                                                Tx_Entry.AppendChild(Tx_DataType);
                                            }
                                            else
                                            {
                                                XmlElement Tx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                                Tx_Index2.InnerText = "#x" + Dx6020地址.ToString("X");
                                                Tx_Entry.AppendChild(Tx_Index2);

                                                XmlElement Tx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                                Tx_SubIndex.InnerText = (nn + 1).ToString();
                                                Tx_Entry.AppendChild(Tx_SubIndex);

                                                XmlElement Tx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                                Tx_BitLen.InnerText = "1";
                                                Tx_Entry.AppendChild(Tx_BitLen);

                                                XmlElement Tx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                                Tx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-I/Padd" + (nn - 数量).ToString();
                                                Tx_Entry.AppendChild(Tx_Name2);

                                                XmlElement Tx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                                Tx_DataType.InnerText = "BOOL";
                                                Tx_Entry.AppendChild(Tx_DataType);
                                            }

                                        }
                                    }
                                    else if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_02_Read_Status)
                                    {
                                        // Status inputs follow the same rounding as coil reads.
                                        // For example, 数量 = 20 gives 32 entries.
                                        条目数 = Convert.ToInt32(16 * Math.Ceiling(数量 / 16));
                                        for (short nn = 0; nn < 条目数; nn++)
                                        {
                                            XmlElement Tx_Entry = ESI_Xml.CreateElement(string.Empty, "Entry", string.Empty);
                                            Tx.AppendChild(Tx_Entry);
                                            // Status bits and padding are split at the raw
                                            // quantity, as in the coil-read branch, and get the
                                            // same I/R and I/Padd names. A coil read and a status
                                            // read of the same range therefore produce identical
                                            // entry names.
                                            if (nn < 数量)
                                            {
                                                XmlElement Tx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                                Tx_Index2.InnerText = "#x" + Dx6020地址.ToString("X");
                                                Tx_Entry.AppendChild(Tx_Index2);

                                                XmlElement Tx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                                Tx_SubIndex.InnerText = (nn + 1).ToString();
                                                Tx_Entry.AppendChild(Tx_SubIndex);

                                                XmlElement Tx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                                Tx_BitLen.InnerText = "1";
                                                Tx_Entry.AppendChild(Tx_BitLen);

                                                XmlElement Tx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                                Tx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-I/R" + (Convert.ToInt32(EtherCAT网关_COM口命令表.Rows[n].Cells[5].Value.ToString()) + nn).ToString();
                                                Tx_Entry.AppendChild(Tx_Name2);

                                                XmlElement Tx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                                Tx_DataType.InnerText = "BOOL";
                                                Tx_Entry.AppendChild(Tx_DataType);
                                            }
                                            else
                                            {
                                                XmlElement Tx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                                Tx_Index2.InnerText = "#x" + Dx6020地址.ToString("X");
                                                Tx_Entry.AppendChild(Tx_Index2);

                                                XmlElement Tx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                                Tx_SubIndex.InnerText = (nn + 1).ToString();
                                                Tx_Entry.AppendChild(Tx_SubIndex);

                                                XmlElement Tx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                                Tx_BitLen.InnerText = "1";
                                                Tx_Entry.AppendChild(Tx_BitLen);

                                                XmlElement Tx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                                Tx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-I/Padd" + (nn - 数量).ToString();
                                                Tx_Entry.AppendChild(Tx_Name2);

                                                XmlElement Tx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                                Tx_DataType.InnerText = "BOOL";
                                                Tx_Entry.AppendChild(Tx_DataType);
                                            }

                                        }

                                    }
                                    else if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_03_Read_Hold_Registers)
                                    {
                                        // Holding-register reads give one 16-bit UINT entry per
                                        // register, named IW/R plus the address. A fractional
                                        // quantity is rounded to the nearest integer, with halves
                                        // going to even.
                                        条目数 = Convert.ToInt32(数量);
                                        for (short nn = 0; nn < 条目数; nn++)
                                        {
                                            XmlElement Tx_Entry = ESI_Xml.CreateElement(string.Empty, "Entry", string.Empty);
                                            Tx.AppendChild(Tx_Entry);

                                            XmlElement Tx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                            Tx_Index2.InnerText = "#x" + Dx6020地址.ToString("X");
                                            Tx_Entry.AppendChild(Tx_Index2);

                                            XmlElement Tx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                            Tx_SubIndex.InnerText = (nn + 1).ToString();
                                            Tx_Entry.AppendChild(Tx_SubIndex);

                                            XmlElement Tx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                            Tx_BitLen.InnerText = "16";
                                            Tx_Entry.AppendChild(Tx_BitLen);

                                            XmlElement Tx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                            Tx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-IW/R" + (Convert.ToInt32(EtherCAT网关_COM口命令表.Rows[n].Cells[5].Value.ToString()) + nn).ToString();
                                            Tx_Entry.AppendChild(Tx_Name2);

                                            XmlElement Tx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                            Tx_DataType.InnerText = "UINT";
                                            Tx_Entry.AppendChild(Tx_DataType);

                                        }
                                    }
                                    else if (Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[4].Value) == g_MB指令_04_Read_Input_Registers)
                                    {
                                        // Input-register reads are written exactly like
                                        // holding-register reads, so the two commands cannot be
                                        // told apart from the PDO entries alone.
                                        条目数 = Convert.ToInt32(数量);
                                        for (short nn = 0; nn < 条目数; nn++)
                                        {
                                            XmlElement Tx_Entry = ESI_Xml.CreateElement(string.Empty, "Entry", string.Empty);
                                            Tx.AppendChild(Tx_Entry);

                                            XmlElement Tx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                                            Tx_Index2.InnerText = "#x" + Dx6020地址.ToString("X");
                                            Tx_Entry.AppendChild(Tx_Index2);

                                            XmlElement Tx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                                            Tx_SubIndex.InnerText = (nn + 1).ToString();
                                            Tx_Entry.AppendChild(Tx_SubIndex);

                                            XmlElement Tx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                                            Tx_BitLen.InnerText = "16";
                                            Tx_Entry.AppendChild(Tx_BitLen);

                                            XmlElement Tx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                            Tx_Name2.InnerText = "RTU-" + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[7].Value) + "-IW/R" + (Convert.ToInt32(EtherCAT网关_COM口命令表.Rows[n].Cells[5].Value.ToString()) + nn).ToString();
                                            Tx_Entry.AppendChild(Tx_Name2);

                                            XmlElement Tx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                                            Tx_DataType.InnerText = "UINT";
                                            Tx_Entry.AppendChild(Tx_DataType);
                                        }
                                    }
                                }
                            }
                        }
                        // The placeholder TxPdo sits one index past the last read row, mirroring
                        // the write side. For example, a last read at row 4 gives #x1A15 and
                        // #x6025, and no read rows gives #x1A11 and #x6021.
                        Dx1A10地址 = 6672 + 最后读命令行 + 1;  //十六进制:1A10
                        Dx6020地址 = 24608 + 最后读命令行 + 1;  //十六进制:6020

                        // This placeholder is always written, with one 16-bit UINT entry, so the
                        // device has at least one TxPdo even when the grid has no reads.
                        XmlElement Tx2 = ESI_Xml.CreateElement(string.Empty, "TxPdo", string.Empty);
                        Tx2.SetAttribute("Mandatory", "true");
                        Tx2.SetAttribute("Fixed", "true");
                        Tx2.SetAttribute("Sm", "3");
                        EtherCATInfo_Descriptions_Device.AppendChild(Tx2);
                        {
                            XmlElement Tx_Index = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                            Tx_Index.InnerText = "#x" + Dx1A10地址.ToString("X");
                            Tx2.AppendChild(Tx_Index);

                            XmlElement Tx_Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                            Tx_Name.InnerText = "CH_Null";
                            Tx2.AppendChild(Tx_Name);

                            XmlElement Tx_Entry = ESI_Xml.CreateElement(string.Empty, "Entry", string.Empty);
                            Tx2.AppendChild(Tx_Entry);

                            XmlElement Tx_Index2 = ESI_Xml.CreateElement(string.Empty, "Index", string.Empty);
                            Tx_Index2.InnerText = "#x" + Dx6020地址.ToString("X");
                            Tx_Entry.AppendChild(Tx_Index2);

                            XmlElement Tx_SubIndex = ESI_Xml.CreateElement(string.Empty, "SubIndex", string.Empty);
                            Tx_SubIndex.InnerText = "1";
                            Tx_Entry.AppendChild(Tx_SubIndex);

                            XmlElement Tx_BitLen = ESI_Xml.CreateElement(string.Empty, "BitLen", string.Empty);
                            Tx_BitLen.InnerText = "16";
                            Tx_Entry.AppendChild(Tx_BitLen);

                            XmlElement Tx_Name2 = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                            Tx_Name2.InnerText = "RTU_Null";
                            Tx_Entry.AppendChild(Tx_Name2);

                            XmlElement Tx_DataType = ESI_Xml.CreateElement(string.Empty, "DataType", string.Empty);
                            Tx_DataType.InnerText = "UINT";
                            Tx_Entry.AppendChild(Tx_DataType);

                        }
                        // This device-level Mailbox comes after all PDOs and only turns on CoE
                        // with three true flags. It is separate from the Mailbox timeouts under
                        // Info.
                        XmlElement Mailbox = ESI_Xml.CreateElement(string.Empty, "Mailbox", string.Empty);
                        Mailbox.SetAttribute("DataLinkLayer", "true");
                        EtherCATInfo_Descriptions_Device.AppendChild(Mailbox);
                        {

                            XmlElement CoE = ESI_Xml.CreateElement(string.Empty, "CoE", string.Empty);
                            CoE.SetAttribute("SdoInfo", "true");
                            CoE.SetAttribute("SegmentedSdo", "true");
                            CoE.SetAttribute("CompleteAccess", "true");
                            Mailbox.AppendChild(CoE);
                        }
                        XmlElement Dc = ESI_Xml.CreateElement(string.Empty, "Dc", string.Empty);
                        EtherCATInfo_Descriptions_Device.AppendChild(Dc);
                        {

                            // Dc lists two operation modes in a fixed order. The first is
                            // SM-Synchron with AssignActivate #x0. The second is DC-Synchron with
                            // #x300, and both of its cycle times are 0 with factor 1. None of
                            // these values comes from the form.
                            XmlElement OpMode = ESI_Xml.CreateElement(string.Empty, "OpMode", string.Empty);
                            Dc.AppendChild(OpMode);

                            XmlElement Name = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                            Name.InnerText = "Synchron";
                            OpMode.AppendChild(Name);

                            XmlElement Desc = ESI_Xml.CreateElement(string.Empty, "Desc", string.Empty);
                            Desc.InnerText = "SM-Synchron";
                            OpMode.AppendChild(Desc);

                            XmlElement AssignActivate = ESI_Xml.CreateElement(string.Empty, "AssignActivate", string.Empty);
                            AssignActivate.InnerText = "#x0";
                            OpMode.AppendChild(AssignActivate);


                            XmlElement OpMode2 = ESI_Xml.CreateElement(string.Empty, "OpMode", string.Empty);
                            Dc.AppendChild(OpMode2);
                            {
                                XmlElement Name2b = ESI_Xml.CreateElement(string.Empty, "Name", string.Empty);
                                Name2b.InnerText = "DC";
                                OpMode2.AppendChild(Name2b);

                                XmlElement Desc2 = ESI_Xml.CreateElement(string.Empty, "Desc", string.Empty);
                                Desc2.InnerText = "DC-Synchron";
                                OpMode2.AppendChild(Desc2);

                                XmlElement AssignActivate2 = ESI_Xml.CreateElement(string.Empty, "AssignActivate", string.Empty);
                                AssignActivate2.InnerText = "#x300";
                                OpMode2.AppendChild(AssignActivate2);

                                XmlElement CycleTimeSync0 = ESI_Xml.CreateElement(string.Empty, "CycleTimeSync0", string.Empty);
                                CycleTimeSync0.InnerText = "0";
                                CycleTimeSync0.SetAttribute("Factor", "1");
                                OpMode2.AppendChild(CycleTimeSync0);

                                XmlElement CycleTimeSync1 = ESI_Xml.CreateElement(string.Empty, "CycleTimeSync1", string.Empty);
                                CycleTimeSync1.InnerText = "0";
                                CycleTimeSync1.SetAttribute("Factor", "1");
                                OpMode2.AppendChild(CycleTimeSync1);
                            }
                        }
                        // Eeprom mixes XML comments and elements. It holds the marker comment, a
                        // settings comment, one comment per parameter row, one per command row,
                        // and finally ByteSize and ConfigData.
                        XmlElement Eeprom = ESI_Xml.CreateElement(string.Empty, "Eeprom", string.Empty);
                        EtherCATInfo_Descriptions_Device.AppendChild(Eeprom);
                        {

                            // ModbusComment解析标记 is written as the first child of Eeprom, so the
                            // settings and table comments always follow it in the file.
                            XmlComment Eeprom_注释 = ESI_Xml.CreateComment(ModbusComment解析标记);
                            Eeprom.AppendChild(Eeprom_注释);

                            // Four control texts are joined as label:value pairs, each followed by
                            // a comma. For example, station 1, timeout 100 and two empty combo
                            // boxes give EC站号:1,RTU超时:100,输出保持:,关闭实时数据流:, . The values are the raw
                            // control text and are not checked here.
                            Eeprom_注释 = ESI_Xml.CreateComment("EC站号:" + textBox_EtherCAT站号.Text + ",RTU超时:" + textBox_RTU超时时间.Text + ",输出保持:" + comboBox_输出保持.Text + ",关闭实时数据流:" + comboBox_数据流保持.Text + ",");
                            Eeprom.AppendChild(Eeprom_注释);

                            // The parameter table's trailing new-row line is left out, as for the
                            // command rows below.
                            for (UInt16 n = 0; n < EtherCAT网关_COM口参数表.RowCount - 1; n++)
                            {
                                // Each row string ends with a comma, so a comment built from it
                                // never ends in a hyphen, even when the last cell does.
                                String 显示值 = "";
                                for (UInt16 m = 0; m < EtherCAT网关_COM口参数表.ColumnCount; m++)
                                {
                                    // Each cell is followed by a comma, so a row of cells a, b and
                                    // c becomes "a,b,c,". A cell with a null Value gives an empty
                                    // field.
                                    显示值 = 显示值 + Convert.ToString(EtherCAT网关_COM口参数表.Rows[n].Cells[m].Value) + ",";
                                }
                                Eeprom_注释 = ESI_Xml.CreateComment(显示值);
                                Eeprom.AppendChild(Eeprom_注释);
                            }
                            // Command rows are written out without the empty-first-cell stop used
                            // by the PDO loops. Rows after a blank row therefore still appear here
                            // as comments, even though they got no PDO. ColumnCount covers every
                            // grid column, hidden ones included.
                            for (UInt16 n = 0; n < EtherCAT网关_COM口命令表.RowCount - 1; n++)
                            {
                                String 显示值 = "";
                                for (UInt16 m = 0; m < EtherCAT网关_COM口命令表.ColumnCount; m++)
                                {
                                    显示值 = 显示值 + Convert.ToString(EtherCAT网关_COM口命令表.Rows[n].Cells[m].Value) + ",";
                                }
                                Eeprom_注释 = ESI_Xml.CreateComment(显示值);
                                Eeprom.AppendChild(Eeprom_注释);
                            }



                            // ByteSize and ConfigData come after all the comments and are copied
                            // as text from the g_Device fields.
                            XmlElement Eeprom_ByteSize = ESI_Xml.CreateElement(string.Empty, "ByteSize", string.Empty);
                            Eeprom_ByteSize.InnerText = g_Device_Eeprom_Lengh;
                            Eeprom.AppendChild(Eeprom_ByteSize);

                            XmlElement Eeprom_ConfigData = ESI_Xml.CreateElement(string.Empty, "ConfigData", string.Empty);
                            Eeprom_ConfigData.InnerText = g_Device_Eeprom_ConfigData;
                            Eeprom.AppendChild(Eeprom_ConfigData);
                        }
                    }


                }
            }

            // The folder and name are joined with a single backslash, and .xml is always added.
            // For example, folder C:\out and name gw give C:\out\gw.xml, and a name that already
            // ends in .xml gets a second extension.
            string 生成完整路径文件名 = 路径 + "\\" + 文件名 + ".xml";
            // Save replaces any existing file at this path. It throws if the folder does not exist
            // or cannot be written. The XmlWriter writes "--" inside a comment (the parameter
            // table's "-----") as "- -", where a plain Save would throw.
            using (XmlWriter 写入器 = XmlWriter.Create(生成完整路径文件名, new XmlWriterSettings { Indent = true }))
                ESI_Xml.Save(写入器);

        }
    }
}
