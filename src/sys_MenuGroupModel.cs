/*
 * Holds a menu group with a name, icon and remark. ReadDataRow fills it from a row, Clone makes a
 * new instance with the same values, and Copy overwrites this instance from another.
 */
using System;
using System.Data;

namespace JYModel
{
    public class sys_MenuGroupModel : ICloneable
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
        public string ICO
        { get; set; }
        #endregion
        #region 函数
        /// <summary>
        /// 读数据行数据
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            // After ID, every column goes through Convert.ToString, so DBNull becomes an empty
            // string. Only a missing column or a non-numeric or null ID stops the read early,
            // leaving the later fields unchanged.
            try
            {
                ID = Convert.ToInt32(dr["ID"]);
                Name = Convert.ToString(dr["Name"]);
                ICO = Convert.ToString(dr["ICO"]);
                Remark = Convert.ToString(dr["Remark"]);
            }
            catch { }
        }

        public object Clone()
        {
            sys_MenuGroupModel model = new sys_MenuGroupModel();
            model.ID = this.ID;
            model.Name = this.Name;
            model.ICO = this.ICO;
            model.Remark = this.Remark;
            return model;
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="model"></param>
        public void Copy(JYModel.sys_MenuGroupModel model)
        {
            // A null model throws on its first property read, before any field of this instance
            // changes.
            this.ID = model.ID;
            this.Name = model.Name;
            this.ICO = model.ICO;
            this.Remark = model.Remark;
        }
        #endregion
    }
}
