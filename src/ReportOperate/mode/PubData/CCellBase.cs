/*
 * Shared cell fields (name, type and background color) with copying and versioned serialization.
 * CopyTo copies the three fields into an existing cell, and Copy creates a new base cell and fills
 * it through CopyTo; subclasses can override both. GetObjectData writes a version tag along with
 * the fields. The deserialization constructor reads the fields only when the stored tag matches a
 * known version.
 */
using Inspect_Model;
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace ReportOperate.mode.PubData
{
    /// <summary> 单元格基础类（预览与EXCEL单元格的共同基类） </summary>
    [Serializable]
    public class CCellBase : ISerializable
    {
        /// <summary> 单元格名称（类型名+序号） </summary>
        public string recName;
        /// <summary> 单元格类型 </summary>
        public enumRecType recType;
        /// <summary> 背景颜色 </summary>
        public Color BackCol;

        public CCellBase(enumRecType type)
        {
            // A new cell starts with an empty name and a white background.
            recName = "";
            recType = type;
            BackCol = Color.White;
        }

        /// <summary> 复制到目标单元格 </summary>
        public virtual int CopyTo(CCellBase cData)
        {
            if (cData == null)
            {
                // This returns -1 and changes nothing when the target is null, and 0 after a
                // successful copy.
                return -1;
            }
            cData.recName = this.recName;
            cData.recType = this.recType;
            cData.BackCol = this.BackCol;
            return 0;
        }

        /// <summary> 复制一个新单元格 </summary>
        public virtual CCellBase Copy()
        {
            // The NULL type is only a placeholder, because CopyTo overwrites it with this cell's
            // recType.
            CCellBase cData = new CCellBase(enumRecType.NULL);
            CopyTo(cData);
            return cData;
        }

        #region ISerializable 成员

        enum enumCellBase_Ver : int
        {
            versionNum_201902 = 201902,
        }

        protected CCellBase(SerializationInfo info, StreamingContext context)
        {
            // If the stored tag is not a known version, the switch reads nothing, and the fields
            // keep their default values: a null name, the enum's zero value and an empty Color.
            object objVer = info.GetValue("enumCellBase_Ver", typeof(enumCellBase_Ver));
            if (objVer is enumCellBase_Ver)
            {
                switch ((enumCellBase_Ver)objVer)
                {
                    case enumCellBase_Ver.versionNum_201902:
                        recName = (string)info.GetValue("recName", typeof(string));
                        recType = (enumRecType)info.GetValue("recType", typeof(enumRecType));
                        BackCol = (Color)info.GetValue("BackCol", typeof(Color));
                        break;
                }
            }
        }

        /// <summary>
        /// 实现ISerializable接口
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The version tag is written first, and these key names must match the ones read by
            // the protected constructor.
            info.AddValue("enumCellBase_Ver", enumCellBase_Ver.versionNum_201902);
            info.AddValue("recName", recName);
            info.AddValue("recType", recType);
            info.AddValue("BackCol", BackCol);
        }

        #endregion
    }
}
