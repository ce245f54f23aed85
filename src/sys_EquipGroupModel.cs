/*
 * Holds a named device group with a remark. ReadDataRow fills it from a row, Clone builds a new
 * instance with the same values, and Copy overwrites this instance from another.
 */
using System;
using System.Data;

namespace JYModel
{
    public class sys_EquipGroupModel : ICloneable
    {
        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        { get; set; }

        /// <summary>
        /// Remark
        /// </summary>
        public string Remark
        { get; set; }
        #endregion
        #region 函数
        /// <summary>
        /// 读数据行数据
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            // A failure on ID skips Name and Remark. A DBNull Name or Remark becomes an empty
            // string through Convert.ToString instead of throwing.
            try
            {
                ID = Convert.ToInt32(dr["ID"]);
                Name = Convert.ToString(dr["Name"]);
                Remark = Convert.ToString(dr["Remark"]);
            }
            catch { }
        }

        /// <summary>
        /// Strings are immutable, so sharing the same Name and Remark references keeps the clone
        /// unaffected when the original's properties are later reassigned.
        /// </summary>
        public object Clone()
        {
            sys_EquipGroupModel model = new sys_EquipGroupModel();
            model.ID = this.ID;
            model.Name = this.Name;
            model.Remark = this.Remark;
            return model;
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="model"></param>
        public void Copy(JYModel.sys_EquipGroupModel model)
        {
            // model must not be null, because its first property read would throw.
            this.ID = model.ID;
            this.Name = model.Name;
            this.Remark = model.Remark;
        }
        #endregion
    }
}
